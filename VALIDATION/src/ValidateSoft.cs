/*
 * Helpers for WinForms data-entry screens: key-press filters that drop characters through
 * e.Handled, late-bound checks and bulk changes on whatever controls are passed in, and loaders
 * that fill combo boxes or a grid from SQL Server queries. Control arguments are plain objects, so
 * Text, Tag, Name, Focus, Enabled and Visible are reached by name at run time, and any object
 * exposing them works. The data loaders read the "Pharma" appSettings connection string on each
 * call and use their own adapters, while getconst opens a separate shared static connection from
 * whichever setting is named. Every public method catches its own exceptions, shows the message in
 * a message box and clears the VB error state, so callers never see a throw. The bool results of
 * all methods except CheckBlank and CheckCode are always false.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace VALIDATION
{
    /// <summary>
    /// No state is kept per instance; the fields are static, so every instance shares the same
    /// connection and connection string.
    /// </summary>
    public class ValidateSoft
    {
        /// <summary>
        /// Holds the connection string last read by FillTwoCombo, FillTwoComboR or FillData; each
        /// call overwrites it, and those methods build their adapters from it rather than from con.
        /// </summary>
        public static string cn;
        /// <summary>
        /// One connection shared by all instances; getconst closes it only to reopen it, and leaves
        /// it open for other code to use.
        /// </summary>
        public static System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection();
        /// <summary>
        /// Directory of the running assembly, including its trailing backslash, e.g.
        /// C:\App\Tool.exe gives C:\App\; a path with no backslash gives an empty string, since
        /// LastIndexOf returns -1 and the length becomes 0.
        /// </summary>
        public static string dir = System.Reflection.Assembly.GetExecutingAssembly().Location.Substring(0, System.Reflection.Assembly.GetExecutingAssembly().Location.LastIndexOf(@"\") + 1);

        public void getconst(string settingName)
        {
            try
            {
                // Closing first lets the connection string be replaced, which SqlConnection allows
                // only while closed, so repeated calls can switch to another setting.
                if (con.State == System.Data.ConnectionState.Open)
                {
                    con.Close();
                }
                // A missing appSettings key throws here, before the open, and only a message box is
                // shown.
                con.ConnectionString = System.Configuration.ConfigurationSettings.AppSettings[settingName].ToString();
                // On success the connection stays open for the caller; if Open fails it stays
                // closed with the new string already set.
                con.Open();
            }
            catch (System.Exception ex)
            {
                // Failure is reported only by the message box; the caller gets no signal and must
                // check con.State if it needs to know.
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                // Resets the Visual Basic Err state; every catch below ends the same way.
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Returns true when a blank control was found. After an exception false is
        /// returned. With no controls the loop does not run and the result is false.
        /// </summary>
        public bool CheckBlank(object title, params object[] ParamCtrl)
        {
            try
            {
                // UBound of an empty array is -1, so the loop is skipped; the bound is taken once,
                // before the loop starts.
                int upper = Information.UBound(ParamCtrl, 1);
                for (int index = 0; index <= upper; index++)
                {
                    // Text is read by name and compared with binary comparison, so a text of
                    // spaces only counts as filled.
                    if (Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(ParamCtrl[index], null, "Text", new object[0], null, null, null), "", false))
                    {
                        // The Tag supplies the field caption for the message; the scan stops at
                        // the first blank control, so later ones are not checked.
                        Interaction.MsgBox(Operators.ConcatenateObject(NewLateBinding.LateGet(ParamCtrl[index], null, "Tag", new object[0], null, null, null), " Is Mandatory. So Can't Be Left Blank"), MsgBoxStyle.Critical, title);
                        // Focus is invoked by name, so the user lands on the empty field before
                        // the true result reaches the caller.
                        NewLateBinding.LateCall(ParamCtrl[index], null, "Focus", new object[0], null, null, null, true);
                        return true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            return false;
        }

        public bool OnlyNumeric(KeyPressEventArgs e)
        {
            try
            {
                // Ordinal comparison: '!'..'/' is 0x21-0x2F and ':'..'~' is 0x3A-0x7E, so
                // printable ASCII other than the digits 0x30-0x39 and space is blocked, while
                // control keys such as Backspace (0x08) and characters above '~' pass.
                if (Operators.CompareString(Conversions.ToString(e.KeyChar), "!", false) >= 0 && Operators.CompareString(Conversions.ToString(e.KeyChar), "/", false) <= 0 || Operators.CompareString(Conversions.ToString(e.KeyChar), ":", false) >= 0 && Operators.CompareString(Conversions.ToString(e.KeyChar), "~", false) <= 0)
                {
                    // Handled = true makes the control drop the key; the false return carries no
                    // meaning, so the effect reaches the caller only through e, inside a KeyPress
                    // handler.
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }

            return false;
        }

        public bool NumericWithDot(KeyPressEventArgs e)
        {
            try
            {
                // '.' is 0x2E, inside the first blocked range, so it is tested first and let
                // through explicitly.
                bool isDot = Operators.CompareString(Conversions.ToString(e.KeyChar), ".", false) == 0;
                if (isDot)
                {
                    // Only the key itself is judged, not the text already typed, so every '.' is
                    // accepted.
                    e.Handled = false;
                }
                else
                {
                    // Same ranges as OnlyNumeric: for example 'a' (0x61) falls in ':'..'~' and is
                    // dropped, while '7' lies between the ranges and passes.
                    bool isBlocked = ((Operators.CompareString(Conversions.ToString(e.KeyChar), "!", false) >= 0 && Operators.CompareString(Conversions.ToString(e.KeyChar), "/", false) <= 0) || (Operators.CompareString(Conversions.ToString(e.KeyChar), ":", false) >= 0 && Operators.CompareString(Conversions.ToString(e.KeyChar), "~", false) <= 0 && !(Operators.CompareString(Conversions.ToString(e.KeyChar), ".", false) == 0)));
                    if (isBlocked)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            return false;
        }

        public bool SingleCodeCheck(KeyPressEventArgs e)
        {
            try
            {
                // Only the apostrophe is dropped; every other key, the double quote included, is
                // left to the control.
                if (Operators.CompareString(Conversions.ToString(e.KeyChar), "'", false) == 0)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            return false;
        }

        public bool EnabledAll(object Enable, params object[] Paramctrl)
        {
            try
            {
                // Enable goes through string and Trim before conversion, so true, "True" and "
                // False " all work; text that is not a Boolean throws into the catch before any
                // control is changed.
                if (Conversions.ToBoolean(Strings.Trim(Conversions.ToString(Enable))))
                {
                    int upper = Information.UBound(Paramctrl, 1);
                    for (int index = 0; index <= upper; index++)
                    {
                        // A control without an Enabled property throws here, leaving the controls
                        // before it already changed and the rest untouched.
                        NewLateBinding.LateSet(Paramctrl[index], null, "Enabled", new object[] { true }, null, null);
                    }
                }
                else if (!Conversions.ToBoolean(Strings.Trim(Conversions.ToString(Enable))))
                {
                    int upper = Information.UBound(Paramctrl, 1);
                    for (int index = 0; index <= upper; index++)
                    {
                        NewLateBinding.LateSet(Paramctrl[index], null, "Enabled", new object[] { false }, null, null);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }

            return false;
        }

        /// <summary>
        /// Same steps and results as EnabledAll, control by control.
        /// </summary>
        public bool EnabledSpecific(object Enable, params object[] Paramctrl)
        {
            try
            {
                if (Conversions.ToBoolean(Strings.Trim(Conversions.ToString(Enable))))
                {
                    int upper = Information.UBound(Paramctrl, 1);
                    for (int index = 0; index <= upper; index++)
                    {
                        NewLateBinding.LateSet(Paramctrl[index], null, "Enabled", new object[] { true }, null, null);
                    }
                }
                else if (!Conversions.ToBoolean(Strings.Trim(Conversions.ToString(Enable))))
                {
                    int upper = Information.UBound(Paramctrl, 1);
                    for (int index = 0; index <= upper; index++)
                    {
                        NewLateBinding.LateSet(Paramctrl[index], null, "Enabled", new object[] { false }, null, null);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }

            return false;
        }

        /// <summary>
        /// Follows EnabledAll but sets Visible; the conversion of the flag and the partial change
        /// when a control fails work the same way.
        /// </summary>
        public bool VisibleAll(object Visible, params object[] Paramctrl)
        {
            try
            {
                if (Conversions.ToBoolean(Strings.Trim(Conversions.ToString(Visible))))
                {
                    int upper = Information.UBound(Paramctrl, 1);
                    for (int index = 0; index <= upper; index++)
                    {
                        NewLateBinding.LateSet(Paramctrl[index], null, "Visible", new object[] { true }, null, null);
                    }
                }
                else if (!Conversions.ToBoolean(Strings.Trim(Conversions.ToString(Visible))))
                {
                    int upper = Information.UBound(Paramctrl, 1);
                    for (int index = 0; index <= upper; index++)
                    {
                        NewLateBinding.LateSet(Paramctrl[index], null, "Visible", new object[] { false }, null, null);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            return false;
        }

        /// <summary>
        /// Same steps and results as VisibleAll.
        /// </summary>
        public bool VisibleSpecific(object Visible, params object[] Paramctrl)
        {
            try
            {
                if (Conversions.ToBoolean(Strings.Trim(Conversions.ToString(Visible))))
                {
                    int upper = Information.UBound(Paramctrl, 1);
                    for (int index = 0; index <= upper; index++)
                    {
                        NewLateBinding.LateSet(Paramctrl[index], null, "Visible", new object[] { true }, null, null);
                    }
                }
                else if (!Conversions.ToBoolean(Strings.Trim(Conversions.ToString(Visible))))
                {
                    int upper = Information.UBound(Paramctrl, 1);
                    for (int index = 0; index <= upper; index++)
                    {
                        NewLateBinding.LateSet(Paramctrl[index], null, "Visible", new object[] { false }, null, null);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            return false;
        }

        /// <summary>
        /// Returns true when the count is odd or a code is missing. After an exception false
        /// is returned.
        /// </summary>
        public bool CheckCode(object title, params object[] ParamCtrl)
        {
            try
            {
                // The loop counts the elements one by one, giving the array length, e.g. 4 for
                // four controls.
                int count = 0;
                int upper = Information.UBound(ParamCtrl, 1);
                for (int index = 0; index <= upper; index++)
                {
                    count++;
                }
                int remainder;
                // DivRem gives the remainder of count / 2, e.g. 5 controls leave 1 and stop the
                // check; zero controls leave 0, skip the pair loop and return false.
                Math.DivRem(count, 2, out remainder);
                if (remainder != 0)
                {
                    Interaction.MsgBox("Even No Of Controls Should Be Passed For CheckCode", MsgBoxStyle.Information, title);
                    return true;
                }
                upper = Information.UBound(ParamCtrl, 1);
                // Controls are read in pairs (index, index + 1): the even one holds a name, the
                // odd one its code, e.g. four controls give pairs 0-1 and 2-3.
                for (int index = 0; index <= upper; index += 2)
                {
                    bool nameFilled = Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(ParamCtrl[index], null, "Text", new object[0], null, null, null), "", false);
                    bool codeBlank = Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(ParamCtrl[index + 1], null, "Text", new object[0], null, null, null), "", false);
                    // The & does not short-circuit, so both Texts are always read; only a filled
                    // name with a blank code fails, and a blank name passes whatever the code
                    // holds.
                    if (nameFilled & codeBlank)
                    {
                        // The message uses the control's Name property, not its Tag as CheckBlank
                        // does, and "\r" puts the instructions on a second line.
                        Interaction.MsgBox(Operators.ConcatenateObject(Operators.ConcatenateObject("Corresponding Code Field Is Blank For ", NewLateBinding.LateGet(ParamCtrl[index], null, "Name", new object[0], null, null, null)), "\r" + "Either You Select The Field Data Where Focus Is Present Or Press The Enter Key On The Focus Field"), MsgBoxStyle.Critical, title);
                        // Focus goes to the name control of the pair, not to the blank code
                        // control.
                        NewLateBinding.LateCall(ParamCtrl[index], null, "Focus", new object[0], null, null, null, true);
                        return true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            return false;
        }

        /// <summary>
        /// Blanks the Text of each control by late binding, as CheckBlank reads it. A caption
        /// string passed first, as CheckBlank takes one, is skipped.
        /// </summary>
        public bool ClearAllControls(params object[] ParamCtrl)
        {
            try
            {
                int upper = Information.UBound(ParamCtrl, 1);
                for (int index = 0; index <= upper; index++)
                {
                    if (!(ParamCtrl[index] is string))
                    {
                        // A control lacking a Text property stops the loop here, with the earlier
                        // controls already blanked.
                        NewLateBinding.LateSet(ParamCtrl[index], null, "Text", new object[] { "" }, null, null);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            return false;
        }

        public bool FillTwoCombo(string FillQuery, ComboBox Combo1, ComboBox Combo2)
        {
            try
            {
                // Both lists are emptied before the query runs, so if the setting or the query
                // fails they stay empty.
                Combo1.Items.Clear();
                Combo2.Items.Clear();
                cn = System.Configuration.ConfigurationSettings.AppSettings["Pharma"].ToString();
                // The adapter is given the connection string, not con, and opens and closes its
                // own connection during Fill.
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(FillQuery, cn);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);
                // Tables[0] is the first result set; it must have at least two columns, or reading
                // column 1 throws after Combo1 has already taken one item.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    int lastRow = ds.Tables[0].Rows.Count - 1;
                    for (int row = 0; row <= lastRow; row++)
                    {
                        // Column 0 goes to Combo1 and column 1 to Combo2 in the same order, so
                        // index i in one list matches index i in the other.
                        Combo1.Items.Add(ds.Tables[0].Rows[row][0]);
                        Combo2.Items.Add(ds.Tables[0].Rows[row][1]);
                    }
                }
                else
                {
                    // An empty result leaves one blank item in each list rather than none.
                    Combo1.Items.Add("");
                    Combo2.Items.Add("");
                }
                // Clearing the table does not touch the combos, which hold their own references to
                // the cell values.
                ds.Tables[0].Clear();
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }

            return false;
        }

        public bool FillTwoComboR(string FillQuery, System.Windows.Forms.ComboBox Combo1, System.Windows.Forms.ComboBox Combo2)
        {
            try
            {
                Combo1.Items.Clear();
                Combo2.Items.Clear();
                cn = System.Configuration.ConfigurationSettings.AppSettings["Pharma"].ToString();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(FillQuery, cn);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);
                if (ds.Tables[0].Rows.Count != 0)
                {
                    // ALL sits at index 0 only when rows exist, so row r lands at index r + 1; an
                    // empty result gives a single blank item and no ALL.
                    Combo1.Items.Add("ALL");
                    Combo2.Items.Add("ALL");
                    int lastRow = ds.Tables[0].Rows.Count - 1;
                    for (int row = 0; row <= lastRow; row++)
                    {
                        Combo1.Items.Add(ds.Tables[0].Rows[row][0]);
                        Combo2.Items.Add(ds.Tables[0].Rows[row][1]);
                    }
                }
                else
                {
                    Combo1.Items.Add("");
                    Combo2.Items.Add("");
                }
                ds.Tables[0].Clear();
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            return false;
        }

        public bool FillData(string TableName, string Query, System.Windows.Forms.DataGrid DG)
        {
            try
            {
                cn = System.Configuration.ConfigurationSettings.AppSettings["Pharma"].ToString();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(Query, cn);
                System.Data.DataSet ds = new System.Data.DataSet();
                // Fill names the new table TableName, so Tables[0] and Tables[TableName] refer to
                // the same table here.
                da.Fill(ds, TableName);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Both branches bind the same table, so a zero-row result still binds an empty
                    // table carrying the query's columns.
                    DG.DataSource = ds.Tables[TableName];
                }
                else
                {
                    DG.DataSource = ds.Tables[TableName];
                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            return false;
        }
    }
}

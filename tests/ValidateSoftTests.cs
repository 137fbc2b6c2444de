/*
 * Checks ValidateSoft's form helpers on real WinForms controls. Each test builds controls, hosts
 * them on a shown form where focus or visibility matters, calls the helper, and asserts the
 * control state and the entry count in Ui.Messages. No database is involved, so the class takes no
 * fixture.
 */
using System.Windows.Forms;
using VALIDATION;
using Xunit;

namespace TorleLix.Tests
{
    public class ValidateSoftTests
    {
        readonly ValidateSoft v = new ValidateSoft();

        /// <summary>
        /// The form is shown so the controls get handles, can take focus and report Visible as
        /// true; callers dispose it through using.
        /// </summary>
        static Form FormWith(params Control[] controls)
        {
            var form = new Form();
            form.Controls.AddRange(controls);
            form.Show();
            return form;
        }

        [Fact]
        public void CheckBlank_stops_at_the_first_blank_control_with_its_tag()
        {
            Ui.Run(() =>
            {
                var name = new TextBox { Text = "Ram", Tag = "Name" };
                var phone = new TextBox { Text = "", Tag = "Phone" };
                var city = new TextBox { Text = "", Tag = "City" };
                using (var form = FormWith(name, phone, city))
                {
                    // True means a blank was found: only the first blank, phone, is reported by
                    // its Tag and focused, so city adds no entry.
                    Assert.True(v.CheckBlank("Party", name, phone, city));
                    Assert.Equal(new[] { "Phone Is Mandatory. So Can't Be Left Blank" }, Ui.Messages);
                    Assert.Same(phone, form.ActiveControl);
                    phone.Text = city.Text = "x";
                    // An explicit object array must behave like the params form; with every box
                    // filled the result is false and no entry is added.
                    Assert.False(v.CheckBlank("Party", new object[] { name, phone, city }));
                    Assert.Single(Ui.Messages);
                }
            });
        }

        [Fact]
        public void Key_filters_block_what_each_one_names()
        {
            // Returns e.Handled after the filter runs, so true means the key is rejected.
            bool Blocked(System.Func<KeyPressEventArgs, bool> filter, char c)
            {
                var e = new KeyPressEventArgs(c);
                filter(e);
                return e.Handled;
            }
            Assert.False(Blocked(v.OnlyNumeric, '7'));
            Assert.True(Blocked(v.OnlyNumeric, 'a'));
            Assert.True(Blocked(v.OnlyNumeric, '.'));
            // Backspace has to get through OnlyNumeric so digits can still be deleted.
            Assert.False(Blocked(v.OnlyNumeric, '\b'));
            Assert.False(Blocked(v.NumericWithDot, '.'));
            Assert.True(Blocked(v.NumericWithDot, '-'));
            Assert.False(Blocked(v.NumericWithDot, '3'));
            Assert.True(Blocked(v.SingleCodeCheck, '\''));
            Assert.False(Blocked(v.SingleCodeCheck, 'a'));
        }

        [Fact]
        public void Enabled_and_visible_setters_switch_each_control()
        {
            Ui.Run(() =>
            {
                var a = new TextBox();
                var b = new Button();
                using (FormWith(a, b))
                {
                    v.EnabledAll(false, a, b);
                    Assert.False(a.Enabled || b.Enabled);
                    // Text with surrounding spaces is still read as a flag, and only the listed
                    // control changes.
                    v.EnabledSpecific(" True ", b);
                    Assert.True(b.Enabled && !a.Enabled);
                    v.VisibleAll("False", a, b);
                    Assert.False(a.Visible || b.Visible);
                    v.VisibleSpecific(true, a);
                    Assert.True(a.Visible && !b.Visible);
                    // Text that is neither true nor false changes nothing and is expected to add
                    // one entry.
                    v.EnabledAll("maybe", a);
                    Assert.Single(Ui.Messages);
                }
            });
        }

        [Fact]
        public void CheckCode_wants_pairs_and_a_code_for_each_filled_name()
        {
            Ui.Run(() =>
            {
                var name = new TextBox { Name = "txtPartyName", Text = "Ram" };
                var code = new TextBox { Name = "txtPartyCode", Text = "" };
                using (FormWith(name, code))
                {
                    // Three controls make an odd count, so the pairing is rejected with true and a
                    // message.
                    Assert.True(v.CheckCode("Sale", name, code, name));
                    Assert.Equal("Even No Of Controls Should Be Passed For CheckCode", Ui.Messages[0]);
                    // With the name filled and its code blank, the message names the name box by
                    // its Name property.
                    Assert.True(v.CheckCode("Sale", name, code));
                    Assert.StartsWith("Corresponding Code Field Is Blank For txtPartyName", Ui.Messages[1]);
                    name.Text = "";
                    // A blank name needs no code, so the pair passes and no entry is added.
                    Assert.False(v.CheckCode("Sale", name, code));
                    Assert.Equal(2, Ui.Messages.Count);
                }
            });
        }

        [Fact]
        public void ClearAllControls_blanks_each_control_and_skips_a_caption()
        {
            Ui.Run(() =>
            {
                var text = new TextBox { Text = "12" };
                var combo = new ComboBox { Text = "GST" };
                var label = new Label { Text = "'A1','A2'" };
                var date = new DateTimePicker { Value = new System.DateTime(2020, 1, 1) };
                using (FormWith(text, combo, label, date))
                {
                    // A string argument among the controls is passed over without an entry, while
                    // the text and combo boxes are blanked.
                    v.ClearAllControls("", text, combo);
                    v.ClearAllControls(new object[] { label, date });
                    Assert.Equal("", text.Text + combo.Text + label.Text);
                    // A DateTimePicker is reset to today's date instead of being blanked.
                    Assert.Equal(System.DateTime.Today, date.Value.Date);
                    Assert.Empty(Ui.Messages);
                }
            });
        }
    }
}

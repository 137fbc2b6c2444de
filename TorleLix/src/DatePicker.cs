using System;
using System.Globalization;

namespace TorleLix
{
    /// <summary>
    /// The date picker the screens are laid out with. Mono's picker takes Text only in its own
    /// display format, where Windows parses any date text of the current culture; the screens set
    /// both (today as dd/MM/yyyy text, and dates read back from the database), so this one takes
    /// either.
    /// </summary>
    public class DatePicker : System.Windows.Forms.DateTimePicker
    {
        public override string Text
        {
            get { return base.Text; }
            set
            {
                try
                {
                    base.Text = value;
                }
                catch (FormatException)
                {
                    Value = DateTime.Parse(value, CultureInfo.CurrentCulture);
                }
            }
        }
    }
}

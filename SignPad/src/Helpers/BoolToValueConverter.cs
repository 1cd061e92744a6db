/*
 * Maps a bound bool to one of two configured values and back for Xamarin.Forms bindings. The
 * string and object subclasses fix T so the converter can be declared without generic syntax.
 */
using Xamarin.Forms;

namespace SignPad.Helpers
{
    public partial class BoolToValueConverter<T> : IValueConverter
    {
        /// <summary>
        /// Values returned for false and true; both default to default(T) until set.
        /// </summary>
        T _FalseValue;
        public T FalseValue { set { _FalseValue = value; } }

        T _TrueValue;
        public T TrueValue { set { _TrueValue = value; } }

        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Anything that is not a bool holding true yields the false value, null included.
            return value is bool b && b ? _TrueValue : _FalseValue;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Gives true only when the incoming value equals the true value, so the false value or
            // any other value converts back to false.
            return Equals(value, _TrueValue);
        }
    }

    public class BoolToStringConverter : BoolToValueConverter<string>
    { }

    public class BoolToObjectConverter : BoolToValueConverter<object>
    { }

}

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
    }

    public class BoolToStringConverter : BoolToValueConverter<string>
    { }

    public class BoolToObjectConverter : BoolToValueConverter<object>
    { }

}

using System.Text;

namespace RabbitMQTool.Components
{
    /// <summary>
    /// Conversion helpers used by the forms, ConfigHelper and RMQConnecter.
    /// </summary>
    public static class Extensions
    {
        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static int ToInt(this object value)
        {
            return value.ToInt(0);
        }

        /// <summary>
        /// Returns defaultValue when the value is null or not a number.
        /// </summary>
        public static int ToInt(this object value, int defaultValue)
        {
            int result;
            return value != null && int.TryParse(value.ToString(), out result) ? result : defaultValue;
        }

        public static bool ToBool(this string value)
        {
            bool result;
            return bool.TryParse(value, out result) && result;
        }

        public static byte[] ToBytes(this string value)
        {
            return Encoding.UTF8.GetBytes(value);
        }

        /// <summary>
        /// 将总量平均分为parts份，前面的份数多出1个，如10分3份为4,3,3。
        /// </summary>
        public static int[] AverageToArray(this int total, int parts)
        {
            var array = new int[parts];
            for (var i = 0; i < parts; i++)
            {
                array[i] = total / parts + (i < total % parts ? 1 : 0);
            }

            return array;
        }
    }
}

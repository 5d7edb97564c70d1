using System.ComponentModel;

namespace Artemis.Services
{
    /// <summary>
    /// Typed reads of a list of named values (navigation and query parameters). A value is taken
    /// as it is when it has the asked type, else converted: enums from their name or number, other
    /// types through their TypeConverter or Convert.ChangeType.
    /// </summary>
    public static class ParametersExtensions
    {
        public static bool ContainsKey(this IEnumerable<KeyValuePair<string, object>> parameters, string key)
            => parameters.Any(x => string.Equals(x.Key, key, StringComparison.Ordinal));

        /// <summary>
        /// The first value under the key, or default when there is none or it does not convert.
        /// </summary>
        public static T GetValue<T>(this IEnumerable<KeyValuePair<string, object>> parameters, string key)
            => parameters.TryGetValue<T>(key, out var value) ? value : default;

        public static IEnumerable<T> GetValues<T>(this IEnumerable<KeyValuePair<string, object>> parameters, string key)
        {
            var values = new List<T>();
            foreach (var entry in parameters.Where(x => string.Equals(x.Key, key, StringComparison.Ordinal)))
            {
                if (TryConvert<T>(entry.Value, out var value))
                    values.Add(value);
            }
            return values;
        }

        public static bool TryGetValue<T>(this IEnumerable<KeyValuePair<string, object>> parameters, string key, out T value)
        {
            foreach (var entry in parameters)
            {
                if (string.Equals(entry.Key, key, StringComparison.Ordinal))
                    return TryConvert(entry.Value, out value);
            }

            value = default;
            return false;
        }

        static bool TryConvert<T>(object source, out T value)
        {
            value = default;
            if (source is T typed)
            {
                value = typed;
                return true;
            }
            if (source == null)
                return false;

            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            try
            {
                if (type.IsEnum)
                {
                    value = (T)(source is string text ? Enum.Parse(type, text, true) : Enum.ToObject(type, source));
                    return true;
                }

                var converter = TypeDescriptor.GetConverter(type);
                if (source is string s && converter.CanConvertFrom(typeof(string)))
                {
                    value = (T)converter.ConvertFromInvariantString(s);
                    return true;
                }

                value = (T)Convert.ChangeType(source, type, System.Globalization.CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

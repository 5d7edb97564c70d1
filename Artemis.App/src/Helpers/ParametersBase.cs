/*
 * Holds an ordered list of name and value pairs that can be parsed from and written back to a URL
 * query string. Duplicate keys are allowed: Add always appends, while the indexer reads and
 * replaces only the first entry with an ordinal-equal key.
 */
using System.Collections;
using System.ComponentModel;
using System.Text;
using Artemis.Services;

namespace Artemis.App.Helpers
{
	public abstract class ParametersBase : IEnumerable<KeyValuePair<string, object>>
	{
		readonly List<KeyValuePair<string, object>> _entries = new List<KeyValuePair<string, object>>();

		protected ParametersBase()
		{
		}

		protected ParametersBase(string query)
		{
			if (string.IsNullOrWhiteSpace(query))
				return;

			// Splits on '&' and takes the first '=' of each segment as the separator, unescaping
			// both parts. For example, ?a=b=c&n=x%20y&d gives a=b=c and n=x y. The segment d,
			// which has no '=', is dropped, as is any empty segment.
			int i = query.Length;
			int start = query.Length > 0 && query[0] == '?' ? 1 : 0;
			for (int j = start; j < i; ++j)
			{
				int start1 = j;
				int num1 = -1;
				for (; j < i; ++j)
				{
					var ch = query[j];
					if (ch == '=')
					{
						if (num1 < 0)
							num1 = j;
					}
					else if (ch == '&')
						break;
				}

				string unescapedName = null;
				string unescapedValue;
				if (num1 >= 0)
				{
					unescapedName = query.Substring(start1, num1 - start1);
					unescapedValue = query.Substring(num1 + 1, j - num1 - 1);
				}
				else
				{
					unescapedValue = query.Substring(start1, j - start1);
				}

				if (unescapedName != null)
				{
					Add(Uri.UnescapeDataString(unescapedName), Uri.UnescapeDataString(unescapedValue));
				}
			}
		}

		public int Count => _entries.Count;

		public IEnumerable<string> Keys => _entries.Select(x => x.Key);

		public object this[string key]
		{
			get
			{
				foreach (var entry in _entries)
				{
					if (string.Compare(entry.Key, key, StringComparison.Ordinal) == 0)
						return entry.Value;
				}

				// A missing key yields null rather than throwing.
				return null;
			}
			set
			{
				// Setting replaces the first entry under the key, or adds one.
				var index = _entries.FindIndex(x => string.Compare(x.Key, key, StringComparison.Ordinal) == 0);
				if (index >= 0)
					_entries[index] = new KeyValuePair<string, object>(key, value);
				else
					_entries.Add(new KeyValuePair<string, object>(key, value));
			}
		}

		public void Add(string key, object value)
		{
			_entries.Add(new KeyValuePair<string, object>(key, value));
		}

		public bool ContainsKey(string key)
		{
			return _entries.ContainsKey(key);
		}

		public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
		{
			return _entries.GetEnumerator();
		}

		public T GetValue<T>(string key)
		{
			return _entries.GetValue<T>(key);
		}

		public IEnumerable<T> GetValues<T>(string key)
		{
			return _entries.GetValues<T>(key);
		}

		public bool TryGetValue<T>(string key, out T value)
		{
			return _entries.TryGetValue<T>(key, out value);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public override string ToString()
		{
			var result = new StringBuilder();

			// An empty collection gives an empty string with no '?'. Otherwise the first entry
			// gets no '&' before it, keys and values are escaped, and a null value becomes an
			// empty value, so a=1 and b=null give ?a=1&b=.
			if (_entries.Count > 0)
			{
				result.Append('?');
				var hadFirst = true;
				foreach (var entry in _entries)
				{
					if (!hadFirst)
					{
						result.Append('&');
					}

					hadFirst = false;
					result.Append(Uri.EscapeDataString(entry.Key));
					result.Append('=');
					result.Append(Uri.EscapeDataString(entry.Value?.ToString() ?? ""));
				}
			}

			return result.ToString();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void FromParameters(IEnumerable<KeyValuePair<string, object>> parameters)
		{
			// Appends without checking for existing keys, so duplicates accumulate.
			_entries.AddRange(parameters);
		}
	}
}

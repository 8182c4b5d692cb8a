/*
 * Turns a row type and an optional column list into the ordered properties and headers used for
 * CSV export, caching each result. For picks a cache and calls CreateSchema only on a miss;
 * CreateSchema keeps readable public instance properties not named as IExcelRow members, then
 * drops ignored ones or keeps requested ones in request order, and headers come from
 * ResolveToNameOrDisplayName.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Excel.IO
{
	/// <summary>
	/// Compiled export metadata: CSV columns come from the readable public properties of a flat row model (<see cref="IExcelRow"/>).
	/// Column headers resolve like tables (<see cref="ExcelExtensions.ResolveToNameOrDisplayName"/>). Property order follows reflection order.
	///
	/// Optional: pass non-empty <see cref="CsvExportOptions.Columns"/> so only those columns are exported (in your order).
	/// Each value matches (case-insensitive) the property name, the JSON property name (<see cref="JsonPropertyAttribute.PropertyName"/>),
	/// the <see cref="DisplayNameAttribute.DisplayName"/>, or the resolved column header.
	/// </summary>
	public sealed class ExportRowSchema
	{
		/// <summary>
		/// One shared schema per row type when no column list is given.
		/// </summary>
		static readonly ConcurrentDictionary<Type, ExportRowSchema> DefaultCache = new();
        /// <summary>
        /// Keys use raw, untrimmed names with ordinal comparison, so lists differing only in case
        /// or spacing get separate entries.
        /// </summary>
        static readonly ConcurrentDictionary<string, ExportRowSchema> FilteredCache = new(StringComparer.Ordinal);
		/// <summary>
		/// Row properties with these names are excluded by GetCandidateProperties.
		/// </summary>
		static readonly HashSet<string> ExcelRowPropertyNames = typeof(IExcelRow).GetProperties().Select(p => p.Name).ToHashSet(StringComparer.Ordinal);

		ExportRowSchema(Type rowType, PropertyInfo[] properties, string[] headers)
		{
			RowType = rowType;
			Properties = properties;
			Headers = headers;
		}

		public Type RowType { get; }
		public PropertyInfo[] Properties { get; }
		public string[] Headers { get; }

		public static ExportRowSchema For<T>(CsvExportOptions options = null)
			where T : IExcelRow =>
			For(typeof(T), options);

		public static ExportRowSchema For(Type rowType, CsvExportOptions options = null)
		{
			if (rowType == null)
				throw new ArgumentNullException(nameof(rowType));

			if (options == null)
				options = new CsvExportOptions();

			var cols = options.Columns;
			if (cols == null || cols.Count == 0)
				return DefaultCache.GetOrAdd(rowType, t => CreateSchema(t, null));

			// Example: type A.Row with columns Id and Name gives the key A.Row|Id|Name.
			string cacheKey = rowType.FullName + "|" + string.Join("|", cols);
			// Under concurrent misses GetOrAdd may build a schema more than once, but only one is
			// stored and returned to all callers.
			return FilteredCache.GetOrAdd(cacheKey, _ => CreateSchema(rowType, cols));
		}

		static ExportRowSchema CreateSchema(Type rowType, IReadOnlyList<string> columns)
		{
			// A thrown exception leaves nothing cached, so a wrong type fails on every request.
			if (!typeof(IExcelRow).IsAssignableFrom(rowType))
				throw new ArgumentException("Type must implement IExcelRow.", nameof(rowType));

			PropertyInfo[] candidates = GetCandidateProperties(rowType);

			PropertyInfo[] selected;
			if (columns == null || columns.Count == 0)
			{
				// The ignore attribute applies only here; an explicit column list can still select
				// an ignored property.
				selected = candidates.Where(p => p.GetCustomAttribute<CsvExportIgnoreAttribute>() is null).ToArray();
			}
			else
			{
				var list = new List<PropertyInfo>();
				foreach (string requested in columns)
				{
					// Blank entries are skipped and unmatched names dropped, so the schema may end
					// up with no columns.
					if (string.IsNullOrWhiteSpace(requested))
						continue;

					string alias = requested.Trim();
                    PropertyInfo match = candidates.FirstOrDefault(p => PropertyMatchesAlias(p, alias));
					// A property requested twice under different aliases appears once, at its
					// first position; e.g. Name, Id, name yields Name, Id.
					if (match != null && !list.Contains(match))
						list.Add(match);
				}

				selected = list.ToArray();
			}

			string[] headers = selected.Select(p => p.ResolveToNameOrDisplayName()).ToArray();
			return new ExportRowSchema(rowType, selected, headers);
		}

		static PropertyInfo[] GetCandidateProperties(Type rowType) =>
			rowType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
				.Where(p => p.CanRead && !ExcelRowPropertyNames.Contains(p.Name))
				.ToArray();

		static bool PropertyMatchesAlias(PropertyInfo property, string alias)
		{
			if (property == null || string.IsNullOrEmpty(alias))
				return false;

			if (string.Equals(property.Name, alias, StringComparison.OrdinalIgnoreCase))
				return true;

			string jsonName = property.GetCustomAttribute<JsonPropertyAttribute>()?.PropertyName;
			if (!string.IsNullOrEmpty(jsonName) && string.Equals(jsonName, alias, StringComparison.OrdinalIgnoreCase))
				return true;

			string displayName = property.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName;
			if (!string.IsNullOrEmpty(displayName) && string.Equals(displayName, alias, StringComparison.OrdinalIgnoreCase))
				return true;

			return string.Equals(property.ResolveToNameOrDisplayName(), alias, StringComparison.OrdinalIgnoreCase);
		}
	}
}

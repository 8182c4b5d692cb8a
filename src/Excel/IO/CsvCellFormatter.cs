using System;
using System.Globalization;
using System.Text;

namespace Excel.IO
{
	/// <summary>
	/// Turns cell values into CSV text.
	/// </summary>
	internal static class CsvCellFormatter
	{
		/// <summary>
		/// Culture-invariant text of a value; null gives an empty cell.
		/// </summary>
		public static string Format(object value) => value switch
		{
			null => string.Empty,
			string text => text,
			IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
			_ => value.ToString() ?? string.Empty
		};

		/// <summary>
		/// Quotes the cell, doubling its quotes, when it holds the separator, a quote, CR or LF.
		/// </summary>
		public static string Escape(string value, char separator)
		{
			if (string.IsNullOrEmpty(value) || value.IndexOfAny(new[] { separator, '"', '\r', '\n' }) < 0)
				return value ?? string.Empty;

			return "\"" + value.Replace("\"", "\"\"") + "\"";
		}
	}

	internal static class CsvEncodingResolver
	{
		/// <summary>
		/// UTF-8 without a preamble: the writer puts the BOM on the stream itself, once.
		/// </summary>
		public static readonly Encoding StreamWriterEncoding = new UTF8Encoding(encoderShouldEmitUTF8Identifier: false);
	}
}

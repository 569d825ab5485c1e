using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text.Json;

namespace GameScriptPlugin
{
	/// <summary>
	/// Turns a data table kept as JSON into its rows: the table is an object with "Columns" (the
	/// column names) and "Rows" (each an array of values in the columns' order); a value goes to the
	/// row class's field of the column's name, and a column the class has no field for is passed over.
	/// </summary>
	public class SwdJsonCovertor
	{
		public List<T> Convert<T>(string text) where T : new()
		{
			List<T> rows = new List<T>();
			using (JsonDocument document = JsonDocument.Parse(text))
			{
				List<FieldInfo> fields = new List<FieldInfo>();
				foreach (JsonElement column in document.RootElement.GetProperty("Columns").EnumerateArray())
					fields.Add(typeof(T).GetField(column.GetString(), BindingFlags.Instance | BindingFlags.Public));
				foreach (JsonElement values in document.RootElement.GetProperty("Rows").EnumerateArray())
				{
					T row = new T();
					int i = 0;
					foreach (JsonElement value in values.EnumerateArray())
					{
						FieldInfo field = i < fields.Count ? fields[i] : null;
						if (field != null)
							field.SetValue(row, ToValue(value, field.FieldType));
						i++;
					}
					rows.Add(row);
				}
			}
			return rows;
		}

		static object ToValue(JsonElement value, Type type)
		{
			string text = value.ValueKind == JsonValueKind.String ? value.GetString() : value.GetRawText();
			return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
		}
	}
}

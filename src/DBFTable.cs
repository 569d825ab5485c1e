using System.Collections.Generic;

/// <summary>One of the game's data tables, rows by id. The tables' data is not in the first commit.</summary>
public class DBFTable<T> where T : class
{
	readonly Dictionary<int, T> m_Rows = new Dictionary<int, T>();

	/// <summary>The row with this id, or null where there is none.</summary>
	public T GetData(int id)
	{
		T row;
		return m_Rows.TryGetValue(id, out row) ? row : null;
	}

	public void SetData(int id, T row)
	{
		m_Rows[id] = row;
	}

	public int GetDataSize()
	{
		return m_Rows.Count;
	}
}

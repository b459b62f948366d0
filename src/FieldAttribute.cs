using System;

namespace PELDEBEX.ServerCluster.Object
{
	/// <summary>
	/// Names the column a field or property is stored in.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class FieldAttribute : Attribute
	{
		private string m_columnName;

		public FieldAttribute(string columnName)
		{
			m_columnName = columnName;
		}

		public string ColumnName
		{
			get { return m_columnName; }
		}
	}
}

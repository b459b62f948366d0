using System;

namespace PELDEBEX.ServerCluster.Object
{
	/// <summary>
	/// Names the table a class is stored in.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ItemAttribute : Attribute
	{
		private string m_tableName;
		private bool m_flag;

		public ItemAttribute(string tableName, bool flag)
		{
			m_tableName = tableName;
			m_flag = flag;
		}

		public string TableName
		{
			get { return m_tableName; }
		}

		public bool Flag
		{
			get { return m_flag; }
		}
	}
}

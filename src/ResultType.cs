namespace PELDEBEX.ServerCluster.Search
{
	/// <summary>
	/// Kind of item a search returns.
	/// </summary>
	public enum ResultType
	{
		Server,
		Service
	}
}

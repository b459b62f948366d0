/*
 * Empty serializable search condition; a report holds a list of these.
 */
using System;

namespace PELDEBEX.ServerCluster.Search
{
	[Serializable]
	public class Condition
	{
	}
}

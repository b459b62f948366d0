/*
 * Lets callers read the Guid of an item's owner, without setting it.
 */
using System;

namespace PELDEBEX.ServerCluster.Object
{
	public interface IOwnerItem
	{
		Guid OwnerId { get; }
	}
}

/*
 * Interfaces for objects keyed by a string Guid that add integer goods or group ids. A goods tree
 * node interface links the node's own Guid, its parent's and its group's.
 */
using System;
using System.Text.Json.Serialization;
using Tools;

namespace Artemis.Shared.Data;

public interface IObjectGuidOwner
{
  string Guid { get; }
}

public interface IGoodsGroupInfo : IObjectGuidOwner
{
  int GroupId { get; set; }
}

public interface IGoodsTreeGroup
{
  string TreeGuid { get; }
  string ParentTreeGuid { get; }
  string GroupGuid { get; }
  int ChildsToShow { get; }
  GoodsGroup Group { get; }
}

public interface IOrderGoodsInfo : IObjectGuidOwner
{
  int GoodsId { get; set; }
}

/*
 * Steps of a paper order as spaced values from new to done, then rejected and deleted, plus order
 * state flags that can be combined.
 */
using System;
using System.Text.Json.Serialization;
using Tools;

namespace Artemis.Shared.Data;

public enum PaperOrderStateItemType
{
  None,
  NewOrder = 10,
  CheckState = 20,
  WaitingToPrepare = 30,
  PrepareOrder = 40,
  CompletedOrder = 50,
  ReadyForDelivery = 60,
  DeliveryOnRoad = 70,
  DeliveredOrder = 90,
  DoneOrder = 100,
  RejectedOrder = 200,
  DeletedOrder = 300,
}
/// <summary>
/// Each member is one bit, so OnlyDelivery | HideState gives 0x0011.
/// </summary>
[Flags]
public enum PaperOrderStateFlagType
{
  None = 0,
  OnlyDelivery = 0x0001,
  NotInDelivery = 0x0002,
  DeliveryPostpone = 0x0004,
  DeliveryBoy = 0x0008,
  HideState = 0x0010,
  OrderCheckState = 0x0020,
}

/*
 * Data shapes for task notifications: the notification record with its Can flags, request bodies
 * that name a notification by Id or a table by TableGuid along with a UserGuid, a result that
 * pairs Status and Message with one item, and a delta batch of items. The open request inherits Id
 * and UserGuid from the base request and adds an OrderGuid.
 */
using System;
using System.Collections.Generic;

namespace Artemis.Shared.Data;

public class TaskNotification
{
    public int Id { get; set; }
    /// <summary>
    /// Starts as an empty string rather than null, as Title and the request types' string members
    /// also do.
    /// </summary>
    public string Guid { get; set; } = string.Empty;
    public int Type { get; set; }
    public string KindCode { get; set; }
    public string Title { get; set; } = string.Empty;
    public string Body { get; set; }
    public int State { get; set; }
    public string TableGuid { get; set; }
    public int? TableId { get; set; }
    public string RoomGuid { get; set; }
    public string OrderGuid { get; set; }
    public int? OrderId { get; set; }
    public DateTime CreateDate { get; set; }
    public DateTime? UpdateDate { get; set; }
    public string TakenByPersonGuid { get; set; }
    public string TakenByPersonName { get; set; }
    public string CustomerName { get; set; }
    public bool FromCustomerDevice { get; set; }
    public bool CanTake { get; set; }
    public bool CanDone { get; set; }
    public bool CanIgnore { get; set; }
    public bool CanOpen { get; set; }
}

public class TaskNotificationOpenRequest : TaskNotificationRequest
{
    public string OrderGuid { get; set; }
}

public class TaskNotificationsDelta
{
    public DateTime ServerTime { get; set; }
    public bool IsFullSnapshot { get; set; }
    /// <summary>
    /// Both lists start empty, so Items and OpenIds are never null on a new delta.
    /// </summary>
    public List<TaskNotification> Items { get; set; } = new();
    public List<int> OpenIds { get; set; } = new();
}

public class TaskNotificationRequest
{
    public int Id { get; set; }
    public string UserGuid { get; set; } = string.Empty;
}

public class TaskNotificationCreateRequest
{
    public string TableGuid { get; set; } = string.Empty;
    public string UserGuid { get; set; } = string.Empty;
}

public class TaskNotificationResult
{
    public int Status { get; set; }
    public string Message { get; set; }
    public TaskNotification Item { get; set; }
}

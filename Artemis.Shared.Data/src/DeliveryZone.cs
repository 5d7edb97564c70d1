/*
 * Plain data holders for a delivery zone: identifiers, city, nullable pricing and timing values,
 * open hours, availability flags and an optional polygon of geo points, with no logic beyond
 * default values.
 */
using System;
using System.Collections.Generic;

namespace Artemis.Shared.Data
{
    public class DeliveryZone
    {
        public string Guid { get; set; } = string.Empty;
        public int KindId { get; set; }
        public string CityName { get; set; } = string.Empty;
        public int? ItemNo { get; set; }
        public decimal? Price { get; set; }
        public decimal? PriceDph { get; set; }
        public decimal? Dph { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? MinOrderPrice { get; set; }
        public decimal? FreeFrom { get; set; }
        public int? Time { get; set; }
        public List<DeliveryOpenHours>? OpenHours { get; set; }
        public DateTime? AvaibleFrom { get; set; }
        public DateTime? SnoozeStart { get; set; }
        /// <summary>
        /// Starts as true, unlike the other flag, so a new zone is available until set otherwise.
        /// </summary>
        public bool IsAvailable { get; set; } = true;
        public bool ShowIfClosed { get; set; }
        public DeliveryZonePolygon? Polygon { get; set; }
    }

    public class DeliveryZonePolygon
    {
        public string? Color { get; set; }
        /// <summary>
        /// Starts as an empty list, so Points is non-null on a new polygon unless reassigned.
        /// </summary>
        public List<DeliveryZoneGeoPoint> Points { get; set; } = new List<DeliveryZoneGeoPoint>();
    }
}

/*
 * Reads and writes single goods flags packed into two integer bit fields, Flags1 and Flags2, which
 * can be mirrored onto an ArtGoodsItem's GoodsFlags and GoodsFlagsExt. Each GoodsFlags member
 * carries a GoodsFlagSettAttribute: FlagOrder picks the field and FlagIndex gives the bit mask.
 * HasGoodsFlags and SetGoodsFlag look that attribute up, then mask the chosen field. While a goods
 * item is linked, setting either field writes through to it at once. CloneObject drops the link,
 * so edits on a copy leave the original item alone.
 */
using Artemis.Shared.Data;
using Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Artemis.Bussiness.Data
{
    /// <summary>
    /// Metadata placed on GoodsFlags members: which field holds the flag, its bit mask, and the
    /// name used to find the flag by text or export it.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    sealed class GoodsFlagSettAttribute : Attribute
    {
        public string ExportName { get; set; } = string.Empty;

        #region | Konstruktor |

        public GoodsFlagSettAttribute() { }

        #endregion

        /// <summary>
        /// A bit mask rather than a bit position; a flag tests as set only when every bit of this
        /// mask is set in the field.
        /// </summary>
        public int FlagIndex { get; set; }

        /// <summary>
        /// Number of GoodsFlags property (1,2)
        /// </summary>
        public int FlagOrder { get; set; }

        public bool ExportFlag { get; set; }

        public bool IsDataUpdateFlag { get; set; }
    }

    public class GoodsFlagsManager : ICloneable
    {
        /// <summary>
        /// Flags1 maps to the linked item's GoodsFlags and Flags2 to GoodsFlagsExt.
        /// </summary>
        private int _flags1, _flags2;
        private ArtGoodsItem? _origGoods;

        public int Flags1
        {
            get { return _flags1; }
            set
            {
                _flags1 = value;
                // Keeps the linked item in step; with no linked item only the local field changes.
                if(OrigGoods != null)
                    OrigGoods.GoodsFlags = value;
            }
        }

        /// <summary>
        /// Follows the ShouldSerializeX naming pattern, so serializers that check it can leave out
        /// a zero Flags1.
        /// </summary>
        public bool ShouldSerializeFlags1()
        {
            return Flags1 != 0;
        }

        public int Flags2
        {
            get { return _flags2; }
            set
            {
                _flags2 = value;
                if (OrigGoods != null)
                    OrigGoods.GoodsFlagsExt = value;
            }
        }

        public bool ShouldSerializeFlags2()
        {
            return Flags2 != 0;
        }

        protected ArtGoodsItem? OrigGoods
        {
            get { return _origGoods; }
            set { _origGoods = value; }
        }

        public GoodsFlagsManager()
        {
        }

        public GoodsFlagsManager(ArtGoodsItem gds)
        {
            if (gds != null)
            {
                // The link is set before the fields, so the two assignments below write the same
                // values straight back to gds.
                OrigGoods = gds;
                Flags1 = gds.GoodsFlags;
                Flags2 = gds.GoodsFlagsExt;
            }
        }

        #region | Private methods |

        /// <summary>
        /// FlagOrder 2 selects Flags2; any other value, including 0 from an attribute that leaves
        /// it unset, reads Flags1.
        /// </summary>
        private int GetFlagValue(int orderNo)
        {
            switch (orderNo)
            {
                case 2:
                    return Flags2;
                default:
                    return Flags1;
            }
        }

        private void SetFlagValue(int orderNo, int flagsValue)
        {
            switch (orderNo)
            {
                // Orders 0 and 1 write Flags1 and 2 writes Flags2; any other order leaves both
                // fields unchanged.
                case 0:
                case 1:
                    Flags1 = flagsValue;
                    break;
                case 2:
                    Flags2 = flagsValue;
                    break;
            }
            ClearCache();
        }

        #endregion

        /// <summary>
        /// Kontrola atributu zadaného
        /// </summary>
        /// <param name="flag"></param>
        /// <returns></returns>
        public bool HasGoodsFlags(GoodsFlags flag)
        {
            var settAttr = EnumService.GetAttribute(flag, new GoodsFlagSettAttribute());
            int flagValue = GetFlagValue(settAttr.FlagOrder);
            int settFlag = settAttr.FlagIndex;
            // Example: Flags1 = 6 with FlagIndex 4 gives 6 & 4 = 4, so true; FlagIndex 8 gives 0,
            // so false.
            return (flagValue & settFlag) == settFlag;
        }

        /// <summary>
        /// Nastavuje atribut zadaného zdroje, defaultně na false
        /// </summary>
        /// <param name="goodsFlagExportName"></param>
        /// <param name="value"></param>
        public void SetGoodsFlag(string goodsFlagExportName, bool value)
        {
            // A null, empty or whitespace name does nothing.
            if (!string.IsNullOrWhiteSpace(goodsFlagExportName))
            {
                // Scans every GoodsFlags member and keeps the first whose ExportName matches,
                // ignoring case under the current culture; when names repeat, the member that
                // Enum.GetValues lists first wins.
                var flag = Enum.GetValues(typeof(GoodsFlags))
                               .Cast<GoodsFlags>()
                               .Select(e => new { Enum = e, Attr = EnumService.GetAttribute(e, new GoodsFlagSettAttribute()) })
                               .Where(e => e.Attr != null && string.Equals(e.Attr.ExportName, goodsFlagExportName, StringComparison.CurrentCultureIgnoreCase))
                               .FirstOrDefault();
                // GoodsFlags.None is never set by export name.
                if (flag != null && flag.Enum != GoodsFlags.None)
                    SetGoodsFlag(flag.Enum, value);
            }
        }

        public void SetGoodsFlag(GoodsFlags flag, bool value)
        {
            var settAttr = EnumService.GetAttribute(flag, new GoodsFlagSettAttribute());
            int flagValue = GetFlagValue(settAttr.FlagOrder);
            int settFlag = settAttr.FlagIndex;
            // Example: field 5 with mask 4 set to false gives 5 & ~4 = 1; set to true gives 5 | 4
            // = 5, unchanged.
            if (value)
                flagValue |= settFlag;
            else
                flagValue &= ~settFlag;
            // The value goes back to the field it was read from, through the property setter, so a
            // linked item is updated too.
            SetFlagValue(settAttr.FlagOrder, flagValue);
        }

        /// <summary>
        /// Deklaruje nastavené příznaky na artikl a to s propojením
        /// </summary>
        /// <param name="gds"></param>
        public void SetGoodsFlags(ArtGoodsItem gds)
        {
            if (gds != null)
            {
                // Links to gds and pushes this manager's values onto it, overwriting whatever
                // flags gds held.
                OrigGoods = gds;
                gds.GoodsFlags = Flags1;
                gds.GoodsFlagsExt = Flags2;
                ClearCache();
            }
        }

        public GoodsFlagsManager CloneObject()
        {
            // MemberwiseClone copies both fields and the link; clearing the link means flags set
            // on the copy do not reach the original item.
            var item = Clone() as GoodsFlagsManager;
            if (item != null)
                item.OrigGoods = null;
            return item;
        }

        internal List<Tuple<GoodsFlags, GoodsFlagSettAttribute>> GetExportedFlagsItems()
        {
            // Lists only members with ExportFlag set and a non-blank ExportName, each paired with
            // its attribute.
            return Enum.GetValues(typeof(GoodsFlags))
                          .Cast<GoodsFlags>()
                          .Select(e => new { Enum = e, Attr = EnumService.GetAttribute(e, new GoodsFlagSettAttribute()) })
                          .Where(e => e.Attr != null && e.Attr.ExportFlag && !string.IsNullOrWhiteSpace(e.Attr.ExportName))
                          .Select(e => Tuple.Create(e.Enum, e.Attr))
                          .ToList();
        }

        /// <summary>
        /// Returns a new list on each call, holding the two data-update flags.
        /// </summary>
        internal static List<GoodsFlags> GetUpdateGoodsFlags()
        {
            return new List<GoodsFlags>()
            {
                GoodsFlags.GoodsUpdateData,
                GoodsFlags.GoodsUpdatePrice
            };
        }

        #region | Cache methods |

        private void ClearCache()
        {
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// The plain clone keeps the OrigGoods link, so its setters still write to the shared item;
        /// CloneObject removes the link.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}

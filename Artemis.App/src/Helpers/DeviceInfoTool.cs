/*
 * Classifies the device into a known terminal model from its lowercased manufacturer and model
 * strings, and builds display names from that result. GetDeviceType runs the matching and caches a
 * matched result in a static field. The brand checks then test which numeric band the enum value
 * falls in. Manufacturer and model start from the platform device info, and
 * EnsureWindowsDeviceInfo replaces them with BIOS registry values when those hold real data,
 * caching them once. A serial number can be stored and read back through another static field.
 */
using Microsoft.Maui.Devices;
using System.ComponentModel;
using Tools;
using Microsoft.Win32;

namespace Artemis.App.Helpers
{
    public static class DeviceInfoTool 
    {
        /// <summary>
        /// Values are grouped in numeric bands per vendor, and the Is... range checks below depend
        /// on them, so a new model must take a value inside its vendor's band. Feitian 401 falls in
        /// no checked band. The Description text feeds the display names.
        /// </summary>
        public enum AndroidDevices 
        {
            /// <summary>
            /// GetDeviceType returns None for unrecognized devices, and None matches no range
            /// check.
            /// </summary>
            None=0,
            
            [Description("Sunmi Unknow")]SunmiUnknow=100,
            [Description("Sunmi P2")]SunmiP2EU=101, 
            [Description("Sunmi P2 Smartpad")]SunmiP2SMARTPAD=102,
            [Description("Sunmi P3 Mix std")]SunmiP3MIXSTD=103,                        
            [Description("Sunmi P3")]SunmiP3=104,
            [Description("Sunmi D3")] SunmiD3 = 108,
            [Description("Sunmi D3 Mini")] SunmiD3MINI = 109,
            
            [Description("iMin D1")]iMinD1 =201,
            [Description("iMin Falcon 1")]iMinFalcon1=202,
            [Description("iMin Swan 1")]iMinSwan1=203,
            [Description("iMin M2 Max")]iMinM2Max=204,
            [Description("iMin D4")]iMinD4=205,                        
            
            [Description("FiskalPro A8")]LandiA8=301,
            [Description("FiskalPro N5")]XgdN5=302,
            [Description("FiskalPro N86")]SprdN86=303,
            [Description("FiskalPro N3")]xxxN3=304,
            
            [Description("Feitian F20")]FeitianF20=401,
            
            [Description("Pax Unknow")] PaxUnknow = 500,
            [Description("A920Pro")]PaxA920Pro=501,
            [Description("A920")]PaxA920=502,
            [Description("A80")]PaxA80=503,
            
            [Description("Ingenico Unknow")] IngenicoUnknow = 540,
            [Description("Ingenico DX8000")] IngenicoDX8000 = 541
        }

        /// <summary>
        /// Stays null until a model matches, so for an unrecognized device the matching reruns on
        /// every GetDeviceType call.
        /// </summary>
        private static AndroidDevices? deviceType;
        private static string serialNo;
        /// <summary>
        /// Filled together with winModel on the first GetDeviceManufacturer or GetDeviceModel call;
        /// a non-null winManufacturer marks both as loaded.
        /// </summary>
        private static string winManufacturer;
        private static string winModel;

        public static bool IsiMin()
        {
            var dt=GetDeviceType();
            // Strict bounds cover 201 to 299, so no "unknown iMin" value exists.
            return (int)dt>200 && (int)dt<300;            
        }

        public static bool IsSunmi()
        {
            var dt=GetDeviceType();
            // Covers 100 to 199, which includes SunmiUnknow.
            return (int)dt>=100 && (int)dt<200;            
        }
               
        public static bool IsIngenico()
        {
            var dt=GetDeviceType();                       
            // Covers 540 to 559, which includes IngenicoUnknow.
            return (int)dt>539 && ((int)dt < 560);
        }

        public static bool IsPax()
        {            
            var gm=GetDeviceManufacturer().ToLower();
            // The result is that of IsTeya, the 500 to 509 band holding the Pax entries; the
            // manufacturer call before it still loads the manufacturer cache if it is empty.
            return IsTeya();
        }

        public static bool IsTeya()
        {
            var dt = GetDeviceType();
            return (int)dt > 499 && ((int)dt < 510);
        }

        public static bool IsFiscalPro()
        {
            var dt=GetDeviceType();
            // Covers 301 to 349, the band of the four FiskalPro entries.
            return (int)dt>300 && (int)dt<350;
        }

        public static string GetDeviceName(bool noAndroidVersion = false)
        {            
            // Gives, for example, "Sunmi P3, Android 12": the known name, a comma, then the
            // version text.
            return GetDeviceNameFromKnowType() + ", " + GetDeviceAndroidVersion() ;
        }

        public static string GetDeviceNameFromKnowType()
        {           
            // When no description comes back, the fallback reads the platform DeviceInfo values
            // directly, not the registry-backed ones used for matching.
            return GetDeviceType().GetAttribute<DescriptionAttribute>(null)?.Description ?? DeviceInfo.Manufacturer + " " + DeviceInfo.Model;
        }

        public static string GetDeviceNameFromKnowTypeDesc()
        {            
            // The result is the description, or "Any" in its place, followed by a space and the
            // platform manufacturer and model.
            var info = $" {DeviceInfo.Manufacturer} {DeviceInfo.Model}";
            var atr = GetDeviceType().GetAttribute(new DescriptionAttribute());
            var desk = atr?.Description;
            if(desk != null && !string.IsNullOrEmpty(desk)) return desk + info;
            return "Any" + info;
        }

        public static string GetDeviceAndroidVersion()
        {            
            return $"Android {DeviceInfo.VersionString}";
        }

        public static AndroidDevices GetDeviceType()
        {
            // A cached match is returned without touching the manufacturer or model again.
            if (null != deviceType) { return (AndroidDevices)deviceType; }

            // Lowercasing makes every comparison below case-insensitive. On some machines these
            // raw values come from the BIOS registry rather than DeviceInfo.
            var gm =GetDeviceManufacturer().ToLower();
            var gmo= GetDeviceModel().ToLower();                    

            if (gm == "sunmi")
            {
                // Any Sunmi device first becomes SunmiUnknow, then an exact model match overrides
                // it; for example, model "P3" lowercases to "p3" and yields SunmiP3.
                deviceType = AndroidDevices.SunmiUnknow;
                if (gmo == "p2-eu") deviceType = AndroidDevices.SunmiP2EU;
                if (gmo == "p2-smartpad") deviceType = AndroidDevices.SunmiP2SMARTPAD;
                if (gmo == "p3_mix_std") deviceType = AndroidDevices.SunmiP3MIXSTD;
                if (gmo == "p3") deviceType = AndroidDevices.SunmiP3;
                if (gmo == "d3") deviceType = AndroidDevices.SunmiD3;
                if (gmo == "d3 mini") deviceType = AndroidDevices.SunmiD3MINI;                
                
            }
            else if (gm == "neostra")
            {                
                // This manufacturer string maps to iMin entries; with no model match deviceType
                // stays null and the result is None.
                if (gmo == "swan 1") deviceType = AndroidDevices.iMinSwan1;
                if (gmo == "i22t01") deviceType = AndroidDevices.iMinFalcon1;
                if (gmo == "d4") deviceType = AndroidDevices.iMinD4;                
            }
            else if(gm == "imin")
            {
                if (gmo == "d1") deviceType = AndroidDevices.iMinD1;
                if (gmo == "m2-max") deviceType = AndroidDevices.iMinM2Max;
            }
            else if (gm == "landi")
            {                
                // Landi, Xgd and Sprd models match by prefix, so "apos a8" followed by any suffix
                // still maps to LandiA8.
                if (gmo.StartsWith("apos a8")) deviceType = AndroidDevices.LandiA8;                
            }
            else if (gm == "xgd")
            {
                if (gmo.StartsWith("n5")) deviceType = AndroidDevices.XgdN5;
            }
            else if (gm == "sprd")
            {
                if (gmo.StartsWith("n86")) deviceType = AndroidDevices.SprdN86;
            }
            else if (gm == "qualcomm")
            {
                // Feitian F20 is detected under this manufacturer string.
                if (gmo.StartsWith("f20")) deviceType = AndroidDevices.FeitianF20;
            }
            else if (gm == "pax"  || gm == "lephone")
            {
                deviceType = AndroidDevices.PaxUnknow;                 
                // "a920pro" must be tested before "a920", because it also starts with "a920" and
                // would otherwise map to PaxA920.
                if (gmo.StartsWith("a920pro"))
                {
                    deviceType = AndroidDevices.PaxA920Pro;
                }else if (gmo.StartsWith("a920"))
                {
                    deviceType = AndroidDevices.PaxA920;
                }else if (gmo.StartsWith("a80"))
                {
                    deviceType = AndroidDevices.PaxA80;
                }
            }
            else if (gm == "ingenico")
            {
                // Any Ingenico device defaults to IngenicoUnknow unless the model starts with
                // "dx8000".
                deviceType = AndroidDevices.IngenicoUnknow;
                if (gmo.StartsWith("dx8000")) deviceType = AndroidDevices.IngenicoDX8000;
            }            
            // With no match this returns None (0), and nothing is cached.
            return deviceType.GetValueOrDefault();
        }

        public static string GetDeviceSerialNo()
        {            
            // Returns an empty string until SetDeviceSerialNo stores a non-null value.
            if (serialNo != null) return serialNo;
            return string.Empty;
        }

        public static void SetDeviceSerialNo(string serialNumber)
        {
            serialNo = serialNumber;
        }

        public static string GetDeviceManufacturer()
        {
            EnsureWindowsDeviceInfo();
            return winManufacturer;
        }

        public static string GetDeviceModel()
        {
            EnsureWindowsDeviceInfo();
            return winModel;
        }

        private static void EnsureWindowsDeviceInfo()
        {
            // Later calls return here once a non-null manufacturer has been stored, so the
            // registry is read only on the first call.
            if (winManufacturer != null) return;

            // The platform values are the defaults, and they are kept when the registry key is
            // missing, reading throws, or the entries hold only placeholder text.
            string manufacturer = DeviceInfo.Manufacturer;
            string model = DeviceInfo.Model;

            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\BIOS"))
                {
                    if (key != null)
                    {
                        string rawManufacturer = key.GetValue("SystemManufacturer") as string;
                        string rawModel = key.GetValue("SystemProductName") as string;

                        // Fallback for devices (such as mini PCs) where SystemProductName is a placeholder
                        // but BaseBoardProduct carries the actual model identifier.
                        if (!IsSmbiosValueFilled(rawModel))
                        {
                            string boardManufacturer = key.GetValue("BaseBoardManufacturer") as string;
                            string boardModel = key.GetValue("BaseBoardProduct") as string;

                            // The board pair is used only when the board model is real; a real
                            // board model with a placeholder board manufacturer keeps the system
                            // manufacturer.
                            if (IsSmbiosValueFilled(boardModel))
                            {
                                if (IsSmbiosValueFilled(boardManufacturer))
                                {
                                    rawManufacturer = boardManufacturer;
                                }

                                rawModel = boardModel;
                            }
                        }

                        // Each value is checked separately, so a real model can be paired with the
                        // platform manufacturer; accepted values are trimmed.
                        if (IsSmbiosValueFilled(rawManufacturer))
                        {
                            manufacturer = rawManufacturer.Trim();
                        }
                        if (IsSmbiosValueFilled(rawModel))
                        {
                            model = rawModel.Trim();
                        }
                    }
                }
            }
            catch
            {
            }

            // These assignments sit outside the try, so a registry failure still caches the
            // platform values.
            winManufacturer = manufacturer;
            winModel = model;
        }

        private static bool IsSmbiosValueFilled(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return false;

            // The check is trimmed and case-insensitive, so "To Be Filled By O.E.M." counts as
            // unfilled, as do null and whitespace.
            string normalized = value.Trim().ToLowerInvariant();
            if (normalized == "system product name" ||
                normalized == "system manufacturer" ||
                normalized == "to be filled by o.e.m." ||
                normalized == "default string" ||
                normalized == "none" ||
                normalized == "n/a")
            {
                return false;
            }

            return true;
        }
    }
}

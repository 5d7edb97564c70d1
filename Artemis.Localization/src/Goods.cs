namespace Artemis.Localization {
    /// <summary>
    /// Goods resource texts, read from the ArtemisLang resources. A key with no text there gives
    /// the key name, as a string localizer does.
    /// </summary>
    public static class Goods {
        
        public static string USI_2000_Error_CannotReadOrderStateinLocalDatabase {
            get {
                return GetString("USI_2000_Error_CannotReadOrderStateinLocalDatabase");
            }
        }
        
        private static string GetString(string name) {
            return ArtemisLang.ResourceManager.GetString(name, ArtemisLang.Culture) ?? name;
        }
    }
}

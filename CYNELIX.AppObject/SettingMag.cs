namespace CYNELIX.AppObject
{
    public static class SettingMag
    {
        /// <summary>Nothing reads a setting yet, so a TSetting comes back whether or not the file is there.</summary>
        public static TSetting LoadSetting(string path)
        {
            return new TSetting();
        }
    }
}

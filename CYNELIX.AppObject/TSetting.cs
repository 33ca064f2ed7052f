/*
 * An empty settings type, created new by SettingMag.LoadSetting.
 */
namespace CYNELIX.AppObject
{
    public class TSetting
    {
    }
}

/*
 * Static read-only app settings, readable without an instance and fixed once the type is
 * initialized.
 */
namespace ApkTemplate
{
  public static class SettingsGenerated
  {
    public static readonly string AssemblyName = "FlyoutPageNavigation";
    public static readonly int ConsoleFontSize = 15;
    public static readonly bool AppLightTheme = false;
  }
}

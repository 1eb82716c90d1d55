/*
 * Two theme choices; Ui.Theme holds one and starts as Dark.
 */
namespace XamarinFormsUiLib
{
    public enum BaseTheme
    {
        Light,
        Dark
    }
}

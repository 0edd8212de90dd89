/*
 * A user control holding a Title string with no change notification.
 */
namespace DemoBiometrico.Controls
{
    public sealed partial class CustomTitleBarUserControl : Windows.UI.Xaml.Controls.UserControl
    {
        public string Title { get; set; }
    }
}

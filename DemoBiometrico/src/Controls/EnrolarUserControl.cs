namespace DemoBiometrico.Controls
{
    public sealed partial class EnrolarUserControl : Windows.UI.Xaml.Controls.UserControl
    {
    }
}

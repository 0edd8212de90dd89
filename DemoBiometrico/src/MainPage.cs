namespace DemoBiometrico
{
    public sealed partial class MainPage : Windows.UI.Xaml.Controls.Page
    {
    }
}

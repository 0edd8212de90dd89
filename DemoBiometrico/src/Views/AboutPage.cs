namespace DemoBiometrico.Views
{
    public sealed partial class AboutPage : Prism.Windows.Mvvm.SessionStateAwarePage
    {
    }
}

namespace DemoBiometrico.Views
{
    public sealed partial class ShellPage : Prism.Windows.Mvvm.SessionStateAwarePage
    {
    }
}

namespace DemoBiometrico.Views
{
    public sealed partial class HomePage : Prism.Windows.Mvvm.SessionStateAwarePage
    {
    }
}

namespace DemoBiometrico.Models
{
    using Prism.Mvvm;

    /// <summary>
    /// One entry of the shell's menu: its icon, text, the page path it opens and the parameter it passes.
    /// </summary>
    public sealed class MenuItem : BindableBase
    {
        private string _icon;
        private object _parameter;
        private string _path;
        private string _text;
        private bool _isSelected;

        public string Icon { get => _icon; set => SetProperty(ref _icon, value); }

        public object Parameter { get => _parameter; set => SetProperty(ref _parameter, value); }

        public string Path { get => _path; set => SetProperty(ref _path, value); }

        public string Text { get => _text; set => SetProperty(ref _text, value); }

        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }
    }
}

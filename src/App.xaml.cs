namespace SendMessage
{
    using Microsoft.Phone.Controls;
    using System.Windows;

    public partial class App : Application
    {
        private static MainViewModel viewModel = null;

        /// <summary>
        /// The message whose long-press menu was used last. message.StorePressedItem sets it, and
        /// MenuItem_Click sends its text.
        /// </summary>
        public static Item common;

        /// <summary>
        /// The view model that MainPage binds to, created on first use and the same object after.
        /// </summary>
        public static MainViewModel ViewModel
        {
            get
            {
                if (viewModel == null)
                {
                    viewModel = new MainViewModel();
                }

                return viewModel;
            }
        }

        /// <summary>
        /// The frame navigates to the DefaultTask page of WMAppManifest.xml, MainPage.xaml.
        /// </summary>
        public App()
        {
            this.InitializeComponent();
            base.RootVisual = new PhoneApplicationFrame();
        }
    }
}

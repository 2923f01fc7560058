/*
 * Code-behind for the login window. It creates an AppModel as its DataContext and keeps the
 * PasswordBox and the model's Password property in step in both directions.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ElneRel.SmartDispo.BusinessObjects.Loader;
using WWS.Common;

namespace SmartLoader
{
    /// <summary>
    /// Interaction logic for LoginWindow.xaml
    /// </summary>
    public partial class LoginWindow : Window
    {
        public LoginWindow()
        {
            InitializeComponent();
            DataContext = new AppModel();
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            PWDBox.Password = ViewModel.Password;
        }

        /// <summary>
        /// Both sync handlers compare before assigning, so a change from one side does not bounce
        /// back and trigger another update.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Password")
            {
                if (PWDBox.Password != ViewModel.Password)
                {
                    PWDBox.Password = ViewModel.Password;
                }
            }
        }

        public AppModel ViewModel
        {
            get { return this.DataContext as AppModel; }
        }

        /// <summary>
        /// Pressing Enter in the password box calls ViewModel.Login.
        /// </summary>
        private void PWDBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Enter:
                    {
                        ViewModel.Login();
                        break;
                    }
            }
        }

        private void PWDBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (ViewModel.Password != PWDBox.Password)
            {
                ViewModel.Password = PWDBox.Password;
            }
        }

        /// <summary>
        /// Only the newly selected item is used. It must be a string, or the cast throws.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems != null && e.AddedItems.Count > 0)
            {
                this.ViewModel.ServerName = (string)e.AddedItems[0];
            }
        }
    }
}

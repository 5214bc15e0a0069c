/*
 * A window that shows an exception to the user, marked as fatal or not, and lets them send a
 * report through the AuthUpdate SOAP client. The constructor keeps the exception and the caller's
 * detail text so the submit handler can use them later. Submit checks that both text boxes are
 * filled in, sends one combined report string and closes the window only when the call returns.
 * Ignore closes the window without sending anything.
 */
namespace RennoRio.Controls
{
    #region Using Directives

    using System;
    using System.Windows;
    using System.Windows.Controls;
    using RennoRio.Business.ServiceReference1;
    using System.Diagnostics;
    using System.Net;
    using RennoRio.Business;

    #endregion

    public partial class ErrorHandler : Window
    {
        #region Fields

        /// <summary>
        /// The exception being reported; the submit handler reads its message, inner exception and
        /// stack trace.
        /// </summary>
        private Exception exi;
        /// <summary>
        /// Caller-supplied context text placed at the front of the report body.
        /// </summary>
        private string details;

        #endregion

        #region Constructors

        public ErrorHandler(bool isFatal, Exception ex, string details)
        {
            InitializeComponent();
            exi = ex;
            this.details = details;

            string txt = "";
            if (isFatal)
            {
                txt = "The error appears to be fatal.  The error that occurred was: " + ex.Message;
            }
            else
            {
                txt = "The error appears to be NOT fatal.  The error that occurred was: " + ex.Message;
            }

            // The only difference between the fatal and non-fatal wording is "NOT"; in both cases
            // the exception's own message follows.
            lblText.Text = txt;
        }

        #endregion

        #region Methods

        private void ButtonClick_Submit(object a, RoutedEventArgs c)
        {
            try
            {
                // Trim makes a whitespace-only entry count as empty; the early return leaves the
                // window open so the user can fill in the field.
                if (txtError.Text.Trim() == "")
                {
                    MessageBox.Show("You need to enter what you think the error was.", "No Error Description", MessageBoxButton.OK, MessageBoxImage.Stop);
                    return;
                }
                if (txtEmail.Text.Trim() == "")
                {
                    MessageBox.Show("You need to enter your email address, so RennoRio Systems can contact you if the error needs more information.", "No Email Address", MessageBoxButton.OK, MessageBoxImage.Stop);
                    return;
                }

                AuthUpdateSoapClient svcAuthSVC = new AuthUpdateSoapClient();
                // This is a process-wide setting that makes later HTTP POSTs send their body
                // without first waiting for a 100-Continue reply.
                ServicePointManager.Expect100Continue = false;

                var ost = new StackTrace(exi, true);

                // When there is no inner exception, its part of the report is left empty rather
                // than failing on null.
                svcAuthSVC.SendHandErrorsEx("", txtEmail.Text.Trim(), txtError.Text, details + " (Exception Received: " + exi.Message + " - Inner Exception: " + (exi.InnerException == null ? "" : exi.InnerException.Message) + ", StackTrace: " + exi.StackTrace + ", " + GlobalController.MysteryValue);
                // Reached only if the service call did not throw, so a failed send keeps the
                // window open for another try.
                this.Close();
            }
            catch (Exception exi)
            {
                // Catches any failure from building the client or sending the report; the window
                // stays open.
                MessageBox.Show("Error sending report:" + exi.Message + ".  Please try again later, or contact RennoRio Systems directly, sending the error details to us via email.  You can copy the error to the clipboard by pressing Ctrl + C while viewing this error window.", "Send Fail", MessageBoxButton.OK, MessageBoxImage.Stop);
            }
        }

        private void ButtonClick_Ignore(object a, RoutedEventArgs c)
        {
            this.Close();
        }

        #endregion
    }
}

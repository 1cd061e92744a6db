/*
 * Shows alerts sent through MessagingCenter on the main page. Init has to run before any alert is
 * sent. A sender sets the write-only Title, Message, Cancel and optional OnCompleted, then sends
 * the instance under the alert message key. The subscriber reads the backing fields directly.
 */
using System;
using Xamarin.Forms;

namespace SignPad.Helpers
{
    /// <summary>
    /// Carries alert text through MessagingCenter so any layer can raise an alert without a page
    /// reference.
    /// </summary>
    public class MessagingCenterAlert
    {
        /// <summary>
        /// These stay null until their setters run; the handler passes them to DisplayAlert
        /// unchanged.
        /// </summary>
        string _Title, _Message, _Cancel;
        Action _OnCompleted;

        /// <summary>
        /// Application.Current is the subscriber, so this must run after the application object
        /// exists.
        /// </summary>
        public static void Init()
        {
            // Any earlier subscription is dropped first, so each message shows one alert.
            MessagingCenter.Unsubscribe<MessagingCenterAlert>(Xamarin.Forms.Application.Current, Utility.ConstantsUtility.AlertMessage);
            MessagingCenter.Subscribe<MessagingCenterAlert>(
                                                Xamarin.Forms.Application.Current, Utility.ConstantsUtility.AlertMessage,
                                                async (msgCenterAlert) =>
                                                {
                                                    // OnCompleted runs once the user dismisses the alert.
                                                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(
                                                                                                    msgCenterAlert._Title,
                                                                                                    msgCenterAlert._Message,
                                                                                                    msgCenterAlert._Cancel);

                                                    // OnCompleted is optional, so when no callback was
                                                    // set the alert just closes.
                                                    if (msgCenterAlert._OnCompleted != null)
                                                        msgCenterAlert._OnCompleted();
                                                });
        }

        public string Title
        {
            set { _Title = value; }
        }

        public string Message
        {
            set { _Message = value; }
        }

        public string Cancel
        {
            set { _Cancel = value; }
        }

        public Action OnCompleted
        {
            set { _OnCompleted = value; }
        }
    }
}

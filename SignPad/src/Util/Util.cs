using System;
using SignPad.Resx;
using SignPad.Views;
using Xamarin.Forms;

namespace SignPad.Util
{
    public static class AppConfig
    {
        /// <summary>
        /// Shown as the job's template when the connector names none.
        /// </summary>
        public const string CompanyName = "SignPad";
    }

    public static class AppConfigKey
    {
        public const string OnGeneralClicked = "OnGeneralClicked";
        public const string MessageCleanKey = "MessageCleanKey";

        /// <summary>
        /// The email of the connector when the signature pad last gave a result offline.
        /// </summary>
        public static string ConnectorEmail { get; set; }
    }

    public static class DeviceServices
    {
        public static bool IsOnline() => App.IsOnline();
    }

    public static class LanguageUtils
    {
        public static string GetString(string key) => StringResources.Instance.Get(key);
    }

    public static class PdfViewer
    {
        public static Page FullScreen(string title, byte[] pdfData) => new PdfViewPage(pdfData) { Title = title };
    }

    /// <summary>
    /// Shows a page modally over another and tells when it is closed.
    /// </summary>
    public class PageEvent
    {
        public static PageEvent Instance { get; } = new PageEvent();

        public PageEventHandle ExecuteAppearing(Page owner, Page page)
        {
            var handle = new PageEventHandle();
            EventHandler<ModalPoppedEventArgs> popped = null;
            popped = (sender, e) =>
            {
                if (e.Modal == page)
                {
                    Application.Current.ModalPopped -= popped;
                    handle.Complete();
                }
            };
            Application.Current.ModalPopped += popped;
            owner.Navigation.PushModalAsync(page);
            return handle;
        }
    }

    public class PageEventHandle
    {
        public event EventHandler EventCompleted;

        internal void Complete() => EventCompleted?.Invoke(this, EventArgs.Empty);
    }
}

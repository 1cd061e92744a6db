using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SignPad.Helpers;
using SignPad.Service;
using SignPad.Widget;
using Xamarin.Forms;

namespace SignPad.ViewModels
{
    /// <summary>
    /// The document being signed on the tablet: its signatory, the stored signature and the busy
    /// indicator.
    /// </summary>
    public class DocumentViewModel : ObservableObject
    {
        public static DocumentViewModel Instance { get; } = new DocumentViewModel();

        private bool indicatorRunning;

        /// <summary>
        /// Runs from OnStart until the signature pad gives its result.
        /// </summary>
        public bool IndicatorRunning
        {
            get => indicatorRunning;
            set { indicatorRunning = value; OnPropertyChanged(); }
        }

        public string Signatory { get; set; }
        public SignPadView.Signature Signature { get; set; }
        public string SessionId { get; private set; }
        public string AcceptMessage { get; private set; }

        public Task OnStart(string sessionId, string acceptMessage)
        {
            SessionId = sessionId;
            AcceptMessage = acceptMessage;
            IndicatorRunning = true;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Reads the signature file chosen in SettingsService.SignaturePath: a stroke a line, its
        /// points "x,y" apart by spaces. Without a file the signature is empty.
        /// </summary>
        public void LoadStoredSignature()
        {
            var signature = new SignPadView.Signature();
            var path = SettingsService.SignaturePath;
            if (path != null && File.Exists(path))
            {
                signature.SignatureImage = path;
                foreach (var line in File.ReadAllLines(path))
                    signature.Strokes.Add(line.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries)
                        .Select(p => p.Split(','))
                        .Select(xy => new Point(double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture)))
                        .ToList());
            }
            Signature = signature;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Xamarin.Forms;

namespace SignPad.Widget
{
    /// <summary>
    /// Holds the type of a stored signature. It sits in a base class because SignPadView has a
    /// property of the same name, and a class cannot hold both.
    /// </summary>
    public abstract class SignPadBase : ContentView
    {
        /// <summary>
        /// A signature as strokes of points; SignatureImage is the file it was read from, or null.
        /// </summary>
        public class Signature
        {
            public List<List<Point>> Strokes { get; set; } = new List<List<Point>>();
            public string SignatureImage { get; set; }
            public bool HasSignature => Strokes.Any(stroke => stroke.Count > 0);
        }
    }

    /// <summary>
    /// The app's signature pad. Its points come from touches: each finished touch is one stroke,
    /// given to AddStroke.
    /// </summary>
    public class SignPadView : SignPadBase
    {
        public enum SignResult { SIGNED, DENIED, NOT_SIGNED, PARTIALLY_SIGNED }

        public class ResultInfo
        {
            public SignResult Result { get; set; }
        }

        public class ResultEventArgs : EventArgs
        {
            public ResultInfo Result { get; set; } = new ResultInfo();
            public IList<Point> Points { get; set; }
            public string SignaturePath { get; set; }
            public float Width { get; set; }
            public float Height { get; set; }
            public string PinCode { get; set; }
            public bool IsFirstSignature { get; set; }

            /// <summary>
            /// True when this is the first signature finished on the pad.
            /// </summary>
            public bool First() => IsFirstSignature;
        }

        private readonly List<List<Point>> strokes = new List<List<Point>>();
        private readonly Stopwatch timer = new Stopwatch();
        private int finishedCount;

        public event EventHandler<ResultEventArgs> SignFinishedResult;

        /// <summary>
        /// All points of all strokes, in the order they were drawn.
        /// </summary>
        public List<Point> Points => strokes.SelectMany(stroke => stroke).ToList();

        public string SignaturePath { get; set; }

        public Signature Signature { get; set; }

        /// <summary>
        /// The strokes on the pad; setting it shows the strokes of the given signature.
        /// </summary>
        public Signature SignatureLines
        {
            get => new Signature { Strokes = strokes.Select(stroke => stroke.ToList()).ToList() };
            set
            {
                strokes.Clear();
                if (value != null)
                    strokes.AddRange(value.Strokes.Select(stroke => stroke.ToList()));
            }
        }

        /// <summary>
        /// The time spent signing: it runs from the first stroke until StopTimer.
        /// </summary>
        public TimeSpan SigningTime => timer.Elapsed;

        public void AddStroke(IEnumerable<Point> points)
        {
            var stroke = points.ToList();
            if (stroke.Count == 0)
                return;
            strokes.Add(stroke);
            if (!timer.IsRunning)
                timer.Start();
        }

        public void Clear()
        {
            strokes.Clear();
            timer.Reset();
        }

        public void StopTimer() => timer.Stop();

        /// <summary>
        /// Ends a signing attempt with the given result and hands the drawn signature to the
        /// SignFinishedResult handlers.
        /// </summary>
        public void Finish(SignResult result)
        {
            SignFinishedResult?.Invoke(this, new ResultEventArgs
            {
                Result = new ResultInfo { Result = result },
                Points = Points,
                SignaturePath = SignaturePath,
                Width = (float)Width,
                Height = (float)Height,
                IsFirstSignature = finishedCount++ == 0
            });
        }
    }
}

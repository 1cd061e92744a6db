// Stand-in for Xamarin.Essentials DeviceDisplay: one display, upright (portrait, not rotated).
namespace Xamarin.Essentials
{
    public enum DisplayRotation
    {
        Unknown,
        Rotation0,
        Rotation90,
        Rotation180,
        Rotation270
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(DisplayRotation rotation) { Rotation = rotation; }

        public DisplayRotation Rotation { get; }
    }

    public static class DeviceDisplay
    {
        /// <summary>
        /// Fixed at Rotation0 here, whereas Xamarin.Essentials reports the real rotation.
        /// </summary>
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(DisplayRotation.Rotation0);
    }
}

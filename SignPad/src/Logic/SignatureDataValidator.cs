/*
 * Stores a list of signature sample points and the validation settings fixed at construction. By
 * default pressure is enabled, the sample point count and both deltas are 100, and
 * normalizeWidthAndHeight is 1.
 */
using SignPad.DataAccess;
using SignPad.Models;
using System.Collections.Generic;

namespace SignPad.Logic
{
    public class SignatureDataValidator
    {
        List<SignaturePoint> _PointList;
        bool _PressureEnabled;
        int _MinimalSamplePointCount;
        int _MinimalDeltaX;
        int _MinimalDeltaY;
        int _normalizeWidthAndHeight;

        public SignatureDataValidator(List<SignaturePoint> PointList, bool PressureEnabled = true, int MinimalSamplePointCount = 100, int MinimalDeltaX = 100, int MinimalDeltaY = 100, int normalizeWidthAndHeight = 1)
        {
            // The list is kept by reference, so later changes the caller makes to it show here.
            this._PointList             = PointList;
            this._PressureEnabled       = PressureEnabled;
            this._MinimalSamplePointCount = MinimalSamplePointCount;
            this._MinimalDeltaX         = MinimalDeltaX;
            this._MinimalDeltaY         = MinimalDeltaY;
            this._normalizeWidthAndHeight = normalizeWidthAndHeight;
        }
    }
}

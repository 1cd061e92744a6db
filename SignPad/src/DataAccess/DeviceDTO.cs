/*
 * Carries device registration fields whose setters are public and getters private, so outside code
 * can fill an instance but only code inside the class can read the values.
 */
using SignPad.Models;
using System;

namespace SignPad.DataAccess
{
    public class DeviceDTO
    {
        public int DeviceID { private get; set; }
        public byte[] PublicKey { private get; set; }
        public byte[] Signature { private get; set; }
        public string DeviceTypeID { private get; set; }
        public string Number { private get; set; }
        public string SerialNumber { private get; set; }
        public string SignatureTime { private get; set; }
        public int CompanyID { private get; set; }
        public int UserID { private get; set; }
        public DateTime? Created { private get; set; }

        public DeviceDTO()
        {
        }
    }
}

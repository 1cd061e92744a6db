namespace SignPad.Models
{
    /// <summary>
    /// A user of a host, as the service lists it.
    /// </summary>
    public class User : StartSignModel.UserInfo2
    {
    }
}

namespace SignPad.Models
{
    /// <summary>
    /// A document of the user's signature list.
    /// </summary>
    public class SignatureDocument
    {
        public string Name { get; set; }

        public override string ToString() => Name;
    }

    public enum SignPackages
    {
        Demo,
        Silver,
        Gold,
        Platinum,
        Sign
    }
}

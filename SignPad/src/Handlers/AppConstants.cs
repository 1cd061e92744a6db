namespace SignPad.Handlers
{
    /// <summary>
    /// Texts and status codes of the signature list. A document of status StatusCodeCanceled
    /// counts as no entry.
    /// </summary>
    public static class AppConstants
    {
        public const string SignatureListMessageText = "Signature list";
        public const string SignatureListMessageTextSigned = "The document has been signed.";
        public const string SignatureListMsgTypeError = "Error";
        public const string DocumentStatusLabelText = "Status";

        public const int StatusCodeFinished = 2;
        public const int StatusCodeCanceled = 3;

        // The words the list's status filter compares with.
        public const string SignatureStatusCodeFinished = "Signed";
        public const string SignatureStatusCodeCanceled = "Canceled";
        public const string SignatureStatusCodeInProgress = "In Progress";
    }
}

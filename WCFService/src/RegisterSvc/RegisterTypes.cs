/*
 * Data contracts of a registration service, and the event arguments its asynchronous calls
 * complete with. In the request and response types, only DataMember properties are serialized.
 * Each setter stores the new value and raises PropertyChanged with the property's name only when
 * the value differs: strings are compared by reference and bools by Equals. In each
 * completed-event argument, Result first runs RaiseExceptionIfNecessary to rethrow a stored
 * failure or cancellation, then casts element 0 of the results array to the call's return type.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WCFService.RegisterSvc {

    [DataContract]
    public partial class HostInfo : object { }

    [DataContract]
    public partial class UpdateUserInfoRequest : object { }

    [DataContract]
    public partial class OpenRegisterSessionRequest : object, INotifyPropertyChanged {
        /// <summary>
        /// Backing store read and written only through SessionID, so every change passes the
        /// notification check.
        /// </summary>
        private string SessionIDField;

        /// <summary>
        /// Only members marked DataMember are serialized; the PropertyChanged event is not.
        /// </summary>
        [DataMember]
        public string SessionID {
            get { return this.SessionIDField; }
            // ReferenceEquals compares identity, not text. Assigning a different string instance
            // with the same characters still raises PropertyChanged, and assigning the identical
            // instance again raises nothing.
            set { if ((object.ReferenceEquals(this.SessionIDField, value) != true)) { this.SessionIDField = value; this.RaisePropertyChanged("SessionID"); } }
        }

        /// <summary>
        /// Raised after the field already holds the new value, so handlers that read the property
        /// see it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // With no handlers attached, the null-conditional call raises nothing.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class OpenRegisterSessionResponse : object { }

    [DataContract]
    public partial class CreateRegisterSessionRequest : object, INotifyPropertyChanged {
        /// <summary>
        /// The class checks none of these three values for null or format.
        /// </summary>
        private string NorsadexXmlMessageField;
        private string DeviceSerialField;
        private string RegistrationCodeField;

        [DataMember]
        public string NorsadexXmlMessage {
            get { return this.NorsadexXmlMessageField; }
            // Same identity test as SessionID: null assigned over null raises nothing, and null
            // assigned over a string raises once.
            set { if ((object.ReferenceEquals(this.NorsadexXmlMessageField, value) != true)) { this.NorsadexXmlMessageField = value; this.RaisePropertyChanged("NorsadexXmlMessage"); } }
        }

        [DataMember]
        public string DeviceSerial {
            get { return this.DeviceSerialField; }
            set { if ((object.ReferenceEquals(this.DeviceSerialField, value) != true)) { this.DeviceSerialField = value; this.RaisePropertyChanged("DeviceSerial"); } }
        }

        [DataMember]
        public string RegistrationCode {
            get { return this.RegistrationCodeField; }
            set { if ((object.ReferenceEquals(this.RegistrationCodeField, value) != true)) { this.RegistrationCodeField = value; this.RaisePropertyChanged("RegistrationCode"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class CreateRegisterSessionResponse : object, INotifyPropertyChanged {
        /// <summary>
        /// Starts false, so setting Success to false on a new instance raises no PropertyChanged.
        /// </summary>
        private bool SuccessField;

        [DataMember]
        public bool Success {
            get { return this.SuccessField; }
            // Compared by value, so assigning the same bool twice in a row raises only once.
            set { if ((this.SuccessField.Equals(value) != true)) { this.SuccessField = value; this.RaisePropertyChanged("Success"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class CloseRegisterSessionRequest : object, INotifyPropertyChanged {
        private string SessionIDField;

        [DataMember]
        public string SessionID {
            get { return this.SessionIDField; }
            set { if ((object.ReferenceEquals(this.SessionIDField, value) != true)) { this.SessionIDField = value; this.RaisePropertyChanged("SessionID"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    [DataContract]
    public partial class CloseRegisterSessionResponse : object, INotifyPropertyChanged {
        /// <summary>
        /// Starts false like Success, so only a change of value raises the Closed notification.
        /// </summary>
        private bool ClosedField;

        [DataMember]
        public bool Closed {
            get { return this.ClosedField; }
            set { if ((this.ClosedField.Equals(value) != true)) { this.ClosedField = value; this.RaisePropertyChanged("Closed"); } }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public partial class CreateRegisterSessionCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the finished call's results. Result reads only index 0, so the array must have at
        /// least one element or reading it throws.
        /// </summary>
        private object[] results;

        /// <summary>
        /// The exception, cancellation flag and user state go to the base class, which Result
        /// consults before it touches the results.
        /// </summary>
        public CreateRegisterSessionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public CreateRegisterSessionResponse Result {
            // RaiseExceptionIfNecessary throws InvalidOperationException when the call was
            // cancelled, or a TargetInvocationException wrapping Error when it failed. Otherwise a
            // null element casts to a null response.
            get { base.RaiseExceptionIfNecessary(); return ((CreateRegisterSessionResponse)(this.results[0])); }
        }
    }

    public partial class OpenRegisterSessionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public OpenRegisterSessionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public OpenRegisterSessionResponse Result {
            // Same order of checks; an element of any type other than OpenRegisterSessionResponse
            // or null makes the cast throw InvalidCastException.
            get { base.RaiseExceptionIfNecessary(); return ((OpenRegisterSessionResponse)(this.results[0])); }
        }
    }

    public partial class CloseRegisterSessionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public CloseRegisterSessionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public CloseRegisterSessionResponse Result {
            // A null element yields a null response, so a caller reading Closed must check it
            // first.
            get { base.RaiseExceptionIfNecessary(); return ((CloseRegisterSessionResponse)(this.results[0])); }
        }
    }

    public partial class PingCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public PingCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            // A null string result passes through without error, unlike the bool results below.
            get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); }
        }
    }

    public partial class IsActiveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public IsActiveCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            // Unboxing to bool: a null element throws NullReferenceException, and an element of
            // another type throws InvalidCastException.
            get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); }
        }
    }

    public partial class IsActiveSecureCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public IsActiveSecureCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); }
        }
    }

    public partial class GetRegisteredConfigurationCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public GetRegisteredConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            // Returns the string element unchanged; nothing here parses it.
            get { base.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); }
        }
    }

    public partial class UpdateUserInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public UpdateUserInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            // The bool is unboxed only after the error and cancellation checks, as in the other
            // bool results.
            get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); }
        }
    }

    public partial class IsActiveUserCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;

        public IsActiveUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            // Each read of Result runs the checks again, so a failed call rethrows its stored
            // error every time.
            get { base.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); }
        }
    }
}

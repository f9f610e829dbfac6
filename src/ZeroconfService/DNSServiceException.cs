using System;

namespace ZeroconfService
{
    /// <summary>
    /// Used to signal an error from DNSService
    /// </summary>
    public class DNSServiceException : Exception
    {
        string s;
        string f;
        DNSServiceErrorType e;
        /// <summary>
        /// Leaves Function null and ErrorType at the enum's default value.
        /// </summary>
        internal DNSServiceException(string s)
        {
            this.s = s;
        }
        internal DNSServiceException(string function, DNSServiceErrorType error)
        {
            this.e = error;
            this.f = function;
            // The error shows as its enum member name, or as a number if undefined.
            this.s = String.Format("An error occured in the function '{0}': {1}", function, error);
        }

        /// <summary>
        /// Returns the error message.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Unlike Exception.ToString, gives only the message, with no type name or stack trace.
            return s;
        }

        /// <summary>
        /// contains information about the error.
        /// </summary>
        public override string Message
        {
            get { return s; }
        }

        /// <summary>
        /// Returns the name of the function which failed.
        /// </summary>
        public string Function
        {
            get { return f; }
        }

        /// <summary>
        /// Returns the error code.
        /// </summary>
        public DNSServiceErrorType ErrorType
        {
            get { return e; }
        }
    }
}

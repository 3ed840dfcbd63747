namespace MobileCRMWebEdition.Common.BusinessObjects
{
    using System;

    /// <summary>
    /// custom exception type
    /// </summary>
    [Serializable]
    public class CustomCobraException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomCobraException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public CustomCobraException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomCobraException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public CustomCobraException(string message)
            : base(message)
        {
        }
    }
}

/*
 * Exception type with no state of its own. Its four constructors forward a message, an inner
 * exception or serialization data to Exception. Nothing in this file raises it.
 */
using System;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    class MindestachsabstandUnterschrittenException : Exception
    {
        public MindestachsabstandUnterschrittenException()
        {
        }

        public MindestachsabstandUnterschrittenException(string message)
            : base(message)
        {
        }

        public MindestachsabstandUnterschrittenException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Protected constructor used when a serialized instance is rebuilt.
        /// </summary>
        protected MindestachsabstandUnterschrittenException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}

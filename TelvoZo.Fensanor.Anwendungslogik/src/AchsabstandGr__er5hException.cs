/*
 * Exception type with no state of its own. Its four constructors pass a message, an inner
 * exception or serialization data unchanged to Exception. Nothing shown here throws it.
 */
using System;
using System.Runtime.Serialization;

using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Anwendungslogik
{
    class AchsabstandGrößer5hException : Exception
    {
        public AchsabstandGrößer5hException()
        {
        }

        public AchsabstandGrößer5hException(string message)
            : base(message)
        {
        }

        public AchsabstandGrößer5hException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor; it lets instances be rebuilt from SerializationInfo.
        /// </summary>
        protected AchsabstandGrößer5hException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}

using System;
using System.Runtime.Serialization;

namespace TelvoZo.Fensanor.Präsentation
{
    /// <summary> 
    /// Die Ausnahme, die für die Aussage verwendet wird, dass bei einem Element die Länge größer als das Rastermaß ist, sich allerdings die Achse im Bereich des Elements befindet
    /// </summary> 
    [Serializable]
    internal class MindestachsabstandUnterschrittenException : Exception
    {

        #region "Konstruktoren (Standardkonstruktoren)"
        /// <summary> 
        /// Erstellt eine neue Instanz der MindestachsabstandUnterschrittenException-Klasse mit zufriedenstellenden Standardeigenschaftswerten.
        /// </summary> 
        public MindestachsabstandUnterschrittenException()
        {
        }

        /// <summary>
        /// Erstellt eine neue Instanz der MindestachsabstandUnterschrittenException-Klasse mit der angegebenen Meldung.
        /// </summary>
        /// <param name="message">Die Meldung, die angezeigt werden soll, wenn die Ausnahme ausgelöst wird</param>
        public MindestachsabstandUnterschrittenException(string message) : base(message)
        {
        }

        /// <summary>
        /// Erstellt eine neue Instanz der MindestachsabstandUnterschrittenException-Klasse mit der angegebenen Meldung.
        /// </summary>
        /// <param name="message">Die Meldung, die angezeigt werden soll, wenn die Ausnahme ausgelöst wird</param>
        /// <param name="innerException">Die Ausnahme, die die aktuelle Ausnahme verursacht hat.</param>
        public MindestachsabstandUnterschrittenException(string message, Exception innerException ) : base(message, innerException)
        {
        }
        #endregion

        #region "Konstruktoren (Konstruktor um die De-/Serialisierung dieses Typs zu behandeln.)"
        /// <summary>
        /// Ruft den Konstruktor auf, der die De-/Serialisierung dieses Typs behandelt
        /// </summary> 
        /// <param name="info">Objekt, das die Informationen zu einem serialisierten Objekt enthält</param>
        /// <param name="context">Kontextinformationen für die Quelle oder das Ziel der Serialisierung</param>
        protected MindestachsabstandUnterschrittenException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion

    }

}

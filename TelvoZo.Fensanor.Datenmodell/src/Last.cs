/*
 * Base type for loads in a load profile, defining the values each concrete load reports. The
 * XmlInclude attributes let an XML serializer handle Punktlast and Linienlast stored in a `Last`
 * collection.
 */
using System;

namespace TelvoZo.Fensanor.Datenmodell
{
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(Punktlast))]
    [System.Xml.Serialization.XmlInclude(typeof(Linienlast))]
    public abstract class Last
    {
        // Methoden, die in der abgeleiteten Klassen überschrieben werden müssen
        public abstract float LastResultierende();
        public abstract float OrtResultierende();
        public abstract float getQEdL();
        public abstract float getQEdR();
        public abstract float getOrtAnfang();
        public abstract float getOrtEnde();
        public abstract float getOrtDelta();
    }
}

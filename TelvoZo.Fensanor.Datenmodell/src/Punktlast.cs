/*
 * Models a load acting at a single place within the Last hierarchy. Start and end place both
 * return Ort, left and right values both return QEd, and the width is 0. Code that handles loads
 * spread between two places can therefore treat a point load as one of zero width.
 */
using System;

namespace TelvoZo.Fensanor.Datenmodell
{
    [Serializable]
    public sealed class Punktlast : Last
    {
        private float ort;
        private float qEd;

        public Punktlast() : base()
        {

        }

        /// <summary>
        /// Runs the parameterless base constructor implicitly, then stores place and value through
        /// the properties.
        /// </summary>
        public Punktlast(float ort, float qEd)
        {
            Ort = ort;
            QEd = qEd;
        }

        public float Ort
        {
            get
            {
                return ort;
            }
            set
            {
                ort = value;
            }
        }

        public float QEd
        {
            get
            {
                return qEd;
            }
            set
            {
                qEd = value;
            }
        }

        public override float LastResultierende()
        {
            return QEd;
        }

        public override float OrtResultierende()
        {
            return Ort;
        }

        public override float getQEdL()
        {
            return QEd;
        }

        public override float getQEdR()
        {
            return QEd;
        }

        public override float getOrtAnfang()
        {
            return Ort;
        }

        public override float getOrtEnde()
        {
            return Ort;
        }

        public override float getOrtDelta()
        {
            return 0;
        }
    }
}

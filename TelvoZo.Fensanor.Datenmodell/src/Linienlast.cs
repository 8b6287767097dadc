/*
 * A line load between two positions in millimetres, with its own end values on the left and right,
 * which may differ to form a trapezoid. It overrides the base-class queries and derives its span,
 * resultant and resultant position from the four stored values.
 */
using System;

namespace TelvoZo.Fensanor.Datenmodell
{
    [Serializable]
    public sealed class Linienlast : Last
    {
        private float ortAnfang;
        private float ortEnde;
        private float qEdL;
        private float qEdR;

        public Linienlast()
        {
        }

        public Linienlast(float ortAnfang, float ortEnde, float qEdL, float qEdR)
        {
            this.OrtAnfang = ortAnfang;
            this.OrtEnde = ortEnde;
            this.QEdL = qEdL;
            this.QEdR = qEdR;
        }

        public float OrtAnfang { get { return ortAnfang; } set { ortAnfang = value; } }
        public float OrtEnde { get { return ortEnde; } set { ortEnde = value; } }
        /// <summary>
        /// Computed each time from the ends. A start after the end gives a negative span.
        /// </summary>
        public float OrtDelta_mm { get { return this.OrtEnde - this.OrtAnfang; } }
        public float OrtDelta_cm { get { return this.OrtDelta_mm / 10; } }
        public float OrtDelta_m { get { return this.OrtDelta_mm / 1000; } }
        public float QEdL { get { return qEdL; } set { qEdL = value; } }
        public float QEdR { get { return qEdR; } set { qEdR = value; } }

        /// <summary>
        /// For equal ends, returns the value times the length in metres. Otherwise it returns the
        /// trapezoid area. Example: values 4 and 8 over 0 to 2000 mm give 2 × (4 + 8) / 2 = 12.
        /// </summary>
        public override float LastResultierende()
        {
            if (this.QEdL == this.QEdR)
                return this.QEdL * OrtDelta_m;
            else
            return this.OrtDelta_m * (this.QEdL + this.QEdR) / 2;
        }
        /// <summary>
        /// Gives the trapezoid's centroid in millimetres, measured from OrtAnfang and leaning
        /// toward the larger end value. Example: values 4 and 8 over 2000 mm give 2000 × (16 + 4) /
        /// 36 ≈ 1111 mm. Equal values give half the span.
        /// </summary>
        public override float OrtResultierende()
        {
            if (this.QEdL == this.QEdR)
                return this.OrtDelta_mm / 2;
            else
                return this.OrtDelta_mm * (2 * this.QEdR + this.QEdL) / (3 * (this.QEdR + this.QEdL));
        }
        public override float getQEdL()
        {
            return this.QEdL;
        }
        public override float getQEdR()
        {
            return this.QEdR;
        }
        public override float getOrtAnfang()
        {
            return this.OrtAnfang;
        }
        public override float getOrtEnde()
        {
            return this.OrtEnde;
        }
        public override float getOrtDelta()
        {
            return this.OrtDelta_mm;
        }
    }
}

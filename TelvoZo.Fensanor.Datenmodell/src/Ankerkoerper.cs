/*
 * A plain serializable holder for three millimetre measurements: a joint width and two diameters.
 * The parameterised constructor assigns through the public properties, so any logic later added to
 * a setter also runs at construction. The parameterless constructor leaves all three values at 0.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace TelvoZo.Fensanor.Datenmodell
{
    [Serializable]
    public sealed class Ankerkörper
    {
        private float fugenbreite_mm;
        private float durchmesserDorn_mm;
        private float durchmesserBewehrung_mm;

        public Ankerkörper() { }

        public Ankerkörper(float Fugenbreite_mm, float DurchmesserDorn_mm, float DurchmesserBewehrung_mm)
        {
            this.Fugenbreite_mm = Fugenbreite_mm;
            this.DurchmesserDorn_mm = DurchmesserDorn_mm;
            this.DurchmesserBewehrung_mm = DurchmesserBewehrung_mm;
        }

        public float Fugenbreite_mm { get { return this.fugenbreite_mm; } set { fugenbreite_mm = value; } }
        public float DurchmesserDorn_mm { get { return this.durchmesserDorn_mm; } set { durchmesserDorn_mm = value; } }
        public float DurchmesserBewehrung_mm { get { return this.durchmesserBewehrung_mm; } set { durchmesserBewehrung_mm = value; } }
    }
}

/*
 * Gathers every part of one calculation item: joint, load profile, configurations, project data
 * and the chosen type enums, plus flags and maximum load values. Clone makes a deep copy through
 * binary serialization, so every object reachable from the fields must be serializable. A static
 * counter and a static position number are shared by all instances. The per-instance ID and GUI
 * position number travel with each object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace TelvoZo.Fensanor.Datenmodell
{
    [Serializable]
    public sealed class DornProjekt : ICloneable
    {
        public Fuge fuge;
        public Lastverlauf lastverlauf;
        public List<DornKonfiguration> dornKonfigListe;
        public DornKonfiguration dornKonfig;
        public KonfigTyp konfigTyp;
        public LastTyp lastTyp;
        public FugenTyp fugenTyp;
        public DornTyp dornTyp;
        public Situation situation;
        public Norm norm;
        public AbstandDornTyp abstandDornTyp;
        public Projekt projektdaten;
        public Vorgabe vorgabe;

        /// <summary>
        /// This is read from Daten.Versionsnummer whenever any constructor runs, the parameterless
        /// one included. The value is serialized with the object, so a clone keeps the stored
        /// string rather than the current one.
        /// </summary>
        private string versionsnummer = Daten.Versionsnummer;
        /// <summary>
        /// Static and therefore not serialized. Only the constructors that take arguments increment
        /// it. The parameterless constructor and deserialization in Clone leave it unchanged.
        /// </summary>
        private static int anzObjekte;
        private int dornProjektID;
        /// <summary>
        /// A single value for the whole type, starting at 1. The constructors that take a position
        /// number overwrite it for every instance.
        /// </summary>
        private static int positionsnr = 1;
        /// <summary>
        /// Unlike positionsnr, this value is per instance and is copied along by Clone.
        /// </summary>
        private int posNrGui = 1;
        private bool flagProjektbezogen;
        private bool flagBewehrungVorgeben;
        private bool flagLastVorgeben;
        private bool flagDornVorgeben;
        private bool flagDornKonfigVorgeben;
        private bool flagAlleDorneAnzeigen;
        private float maxQEdL;
        private float maxQEdR;

        public DornProjekt()
        {
        }

        /// <summary>
        /// Sets only the ID. All reference fields stay null until the caller assigns them.
        /// </summary>
        public DornProjekt(int DornProjektID)
        {
            this.DornProjektID = DornProjektID;
            anzObjekte++;
        }

        /// <summary>
        /// Besides setting the ID, this changes the shared static Positionsnr, not a value
        /// belonging to this object.
        /// </summary>
        public DornProjekt(int DornProjektID, int positionsnummer)
        {
            this.DornProjektID = DornProjektID;
            DornProjekt.Positionsnr = positionsnummer;
            anzObjekte++;
        }

        /// <summary>
        /// Stores the given references as they are, without copying them. The caller and this
        /// object therefore share the same Fuge, Lastverlauf and list instances.
        /// </summary>
        public DornProjekt(Fuge fuge, Lastverlauf lastverlauf, List<DornKonfiguration> dornKonfigListe, DornKonfiguration dornKonfig, Projekt projektdaten, Vorgabe vorgabe, KonfigTyp konfigTyp, LastTyp lastTyp, FugenTyp fugenTyp, DornTyp dornTyp, Situation situation, Norm norm, AbstandDornTyp abstandDornTyp)
        {
            this.fuge = fuge;
            this.lastverlauf = lastverlauf;
            this.dornKonfigListe = dornKonfigListe;
            this.dornKonfig = dornKonfig;
            this.projektdaten = projektdaten;
            this.vorgabe = vorgabe;
            this.konfigTyp = konfigTyp;
            this.lastTyp = lastTyp;
            this.fugenTyp = fugenTyp;
            this.dornTyp = dornTyp;
            this.situation = situation;
            this.norm = norm;
            this.abstandDornTyp = abstandDornTyp;
            anzObjekte++;
        }

        public DornProjekt(Fuge fuge, Lastverlauf lastverlauf, List<DornKonfiguration> dornKonfigListe, DornKonfiguration dornKonfig, Projekt projektdaten, Vorgabe vorgabe, KonfigTyp konfigTyp, LastTyp lastTyp, FugenTyp fugenTyp, DornTyp dornTyp, Situation situation, Norm norm, AbstandDornTyp abstandDornTyp, int DornProjektID)
        {
            this.fuge = fuge;
            this.lastverlauf = lastverlauf;
            this.dornKonfigListe = dornKonfigListe;
            this.dornKonfig = dornKonfig;
            this.projektdaten = projektdaten;
            this.vorgabe = vorgabe;
            this.konfigTyp = konfigTyp;
            this.lastTyp = lastTyp;
            this.fugenTyp = fugenTyp;
            this.dornTyp = dornTyp;
            this.situation = situation;
            this.norm = norm;
            this.abstandDornTyp = abstandDornTyp;
            this.DornProjektID = DornProjektID;
            anzObjekte++;
        }

        public DornProjekt(Fuge fuge, Lastverlauf lastverlauf, List<DornKonfiguration> dornKonfigListe, DornKonfiguration dornKonfig, Projekt projektdaten, Vorgabe vorgabe, KonfigTyp konfigTyp, LastTyp lastTyp, FugenTyp fugenTyp, DornTyp dornTyp, Situation situation, Norm norm, AbstandDornTyp abstandDornTyp, int DornProjektID, int positionsnummer)
        {
            this.fuge = fuge;
            this.lastverlauf = lastverlauf;
            this.dornKonfigListe = dornKonfigListe;
            this.dornKonfig = dornKonfig;
            this.projektdaten = projektdaten;
            this.vorgabe = vorgabe;
            this.konfigTyp = konfigTyp;
            this.lastTyp = lastTyp;
            this.fugenTyp = fugenTyp;
            this.dornTyp = dornTyp;
            this.situation = situation;
            this.norm = norm;
            this.abstandDornTyp = abstandDornTyp;
            this.DornProjektID = DornProjektID;
            DornProjekt.Positionsnr = positionsnummer;
            anzObjekte++;
        }

        /// <summary>
        /// Serializes this object into memory and reads it back, which yields a fully separate
        /// graph of the referenced objects. Rewinding the stream to 0 is required before
        /// Deserialize. Serialize throws if any referenced object is not marked serializable. The
        /// result is typed as object, so callers must cast it.
        /// </summary>
        public object Clone()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, this);
                ms.Position = 0;
                return (bf.Deserialize(ms));
            }
        }

        /// <summary>
        /// Exposes the construction counter, and the public setter lets callers reset it.
        /// </summary>
        public static int AnzObjekte { get { return anzObjekte; } set { anzObjekte = value; } }
        public int DornProjektID { get { return dornProjektID; } set { dornProjektID = value; } }
        public string Versionsnummer { get { return this.versionsnummer; } set { versionsnummer = value; } }
        public bool FlagProjektbezogen
        {
            get
            {
                return flagProjektbezogen;
            }

            set
            {
                flagProjektbezogen = value;
            }
        }

        public bool FlagBewehrungVorgeben
        {
            get
            {
                return flagBewehrungVorgeben;
            }

            set
            {
                flagBewehrungVorgeben = value;
            }
        }

        public bool FlagLastVorgeben
        {
            get
            {
                return flagLastVorgeben;
            }

            set
            {
                flagLastVorgeben = value;
            }
        }

        public bool FlagDornVorgeben
        {
            get
            {
                return flagDornVorgeben;
            }

            set
            {
                flagDornVorgeben = value;
            }
        }

        public bool FlagDornKonfigVorgeben
        {
            get
            {
                return flagDornKonfigVorgeben;
            }

            set
            {
                flagDornKonfigVorgeben = value;
            }
        }

        public bool FlagAlleDorneAnzeigen
        {
            get
            {
                return flagAlleDorneAnzeigen;
            }

            set
            {
                flagAlleDorneAnzeigen = value;
            }
        }

        /// <summary>
        /// Stored by callers. This class does not derive it from lastverlauf.
        /// </summary>
        public float MaxQEdL
        {
            get
            {
                return maxQEdL;
            }

            set
            {
                maxQEdL = value;
            }
        }

        public float MaxQEdR
        {
            get
            {
                return maxQEdR;
            }

            set
            {
                maxQEdR = value;
            }
        }

        public static int Positionsnr
        {
            get
            {
                return positionsnr;
            }

            set
            {
                positionsnr = value;
            }
        }

        public int PosNrGui
        {
            get
            {
                return posNrGui;
            }

            set
            {
                posNrGui = value;
            }
        }
    }
}

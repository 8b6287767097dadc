/*
 * Holds the program's user-facing texts as public static string fields, grouped by purpose:
 * messages and questions, PDF captions, project file labels, calculation notes, registration texts
 * and dowel-type labels. Sprache is static, so there is one set of texts per application domain,
 * shared by every reader. Only ErrorDivideByZeroException and ProduktnameSoftware get values here;
 * every other field is null until some code assigns it. Because the fields are writable, assigning
 * a new set of texts replaces the old one for all readers at once.
 */
using System;

namespace TelvoZo.Fensanor.Datenmodell
{
    /// <summary>
    /// The class has no static constructor, so its two field initializers run at the latest before
    /// the first access to any of its static fields.
    /// </summary>
    public static class Sprache
    {
        //Fehlermeldungen
        public static string ErrorVoreinstNichtSpeichern;
        /// <summary>
        /// Questions sit among the error messages; like every field without an initializer, each
        /// one reads as null until it is assigned.
        /// </summary>
        public static string FrageAnwendungBeenden;
        public static string ErrorVoreinstLaden;
        public static string ErrorLogoÖffnen;
        public static string ErrorFirmenanSpeichern;
        public static string ErrorLinkÖffnen;
        public static string ErrorDateiSpeichern;
        public static string ErrorSicherheitsrichtlinie;
        public static string ErrorDateiÖffnen;
        public static string ErrorQuerkraftnachweisNichtErfüllt;
        public static string ErrorDurchstanznachweisNichtErfüllt;
        public static string FrageProjektSpeichern;
        public static string SelectPosition;
        public static string EingabePositionName;
        public static string ErrorBestellformular;

        //Ausgaben PDF
        public static string AusgabeÜberschriftStatik;
        /// <summary>
        /// When a null caption is concatenated, it contributes empty text; calling a method on it,
        /// such as Length, throws NullReferenceException instead.
        /// </summary>
        public static string AusgabeGrundriss;
        public static string AusgabeSchnitt;
        public static string AusgabeSystem;
        public static string AusgabeProjekt;
        public static string AusgabePosition;
        public static string AusgabeBestellliste;
        public static string AusgabeBearbeiter;
        public static string AusgabeDatum;
        public static string AusgabeSeite;
        public static string AusgabeProgrammbezeichnung;
        public static string AusgabeEingabe;
        public static string AusgabeLasten;
        public static string AusgabeVorgaben;

        //extern Öffnen und Speichern
        public static string ProjektÖffnen1;
        /// <summary>
        /// Numbered pairs such as ProjektÖffnen1 and ProjektÖffnen2 are independent fields, and
        /// each must be assigned on its own.
        /// </summary>
        public static string ProjektÖffnen2;
        public static string ProjektSpeichern1;
        public static string ProjektSpeichern2;

        //Projektdatei
        public static string UnbenanntesProjekt;
        /// <summary>
        /// These labels are plain texts; nothing in this class links them to the structure of a
        /// project file.
        /// </summary>
        public static string ProjektPosition;
        public static string ProjektBestellliste;
        public static string ProjektStatik;
        public static string ProjektPositionen;
        public static string ProjektProjekt;
        public static string Projektunabhängig;

        //Ausgaben PDF
        public static string ErrorBestellliste;
        /// <summary>
        /// A second group of output-related errors; the grouping is only by layout, and the code
        /// treats all fields the same way.
        /// </summary>
        public static string ErrorStatik;

        /// <summary>
        /// Field order carries no meaning for the code; only ErrorDivideByZeroException and
        /// ProduktnameSoftware depend on initialization.
        /// </summary>
        public static string ErrorBenutzerhandbuchÖffnen;
        public static string MsgWichtigesUpdate;
        public static string MsgNormalesUpdate;
        public static string MsgIhreVersion;
        public static string MsgVersionInternet;
        public static string ErrorBeenden;
        public static string ErrorPdf;
        public static string ErrorTechnischeBeratung;
        public static string ErrorBemessungstabelle;
        public static string ErrorNegativeZahl;
        public static string ErrorNegativeZahlWertebereich;
        public static string ErrorNurPositiveGanzzahlErlaubt;
        public static string ErrorKeineZahl;
        public static string ErrorLastAußerhalbFuge;
        public static string ErrorVerlegeOrtAußerhalbFuge;
        public static string ErrorFugenlänge;
        public static string ErrorEndeKleinerAnfang;
        /// <summary>
        /// Version is a text field like the others and starts as null; it is not read from assembly
        /// metadata here.
        /// </summary>
        public static string Version;
        public static string NormAnzeige;
        public static string StrStück;
        public static string AusgabeSicherheitsbeiwerte;
        public static string ErrorUnbekannterFehler;

        public static string AusgabeAnzGleicherFugen;
        public static string AusgabeProjektnummer;
        public static string AusgabeBrandschutz;

        /// <summary>
        /// Address and contact captions, each assigned independently, like the other fields.
        /// </summary>
        public static string AusgabeStadt;
        public static string AusgabeStraße;
        public static string AusgabeTel;
        public static string AusgabeInternetadresse;
        public static string AusgabeMailadresse;
        public static string AusgabeFax;
        public static string AusgabeMail;
        public static string AusgabeFirma;
        public static string AusgabeInternet;
        public static string AusgabeZulassung;

        public static string Firmenlogo;

        /// <summary>
        /// These labels are independent of the FugenTyp enum used by DornProdukt; nothing maps one
        /// to the other in this class.
        /// </summary>
        public static string Höhenversatz;
        public static string VerschieblichkeitLängs;
        public static string VerschieblichkeitLängsUndQuer;

        /// <summary>
        /// Digits inside names such as Dornabstand5h are part of the identifier only; these fields
        /// hold text and compute no spacing.
        /// </summary>
        public static string Dornabstand5hGleicheBelastung;
        public static string Dornabstand5hKonstruktiv;
        public static string Dornabstand5h;
        public static string DornabstandUnbegrenzt;

        public static string HinweisAchsabstandGrößer5h;
        public static string HinweisRandabstandGrößer25h;

        /// <summary>
        /// Error texts for the calculation; each field is independent, so one missing assignment
        /// leaves only that message null.
        /// </summary>
        public static string ErrorBauteilÜberlastet;
        public static string ErrorBemessungstabelleLesen;
        public static string ErrorKeinDornGefunden;
        public static string ErrorKeineLastAngegeben;
        public static string ErrorMindestachsabstandUnterschritten;
        public static string ErrorMindestachsabstandRandUnterschritten;
        public static string ErrorVEdIstNull;
        public static string ErrorVorgabeBewehrungNichtAusreichend;
        public static string ErrorVorgabeDornKonfigNichtAusreichend;

        public static string HinweisFugeLänger20m;

        /// <summary>
        /// Separate notes per norm variant; choosing among them happens outside this class.
        /// </summary>
        public static string BemessungshinweisDE;
        public static string BemessungshinweisPL;
        public static string BemessungshinweisEC2;

        public static string MaxFugenöffnung;
        public static string AusgabeSituation;
        public static string AusgabeFugenlänge;

        public static string AusgabeGeometrie;
        public static string Bauteilgeometrie;
        public static string AusgabeSituation1;
        public static string AusgabeSituation2;
        public static string AusgabeSituation3;
        public static string Plattendicke;
        public static string PlattendickeLinks;
        public static string PlattendickeRechts;
        public static string Wanddicke;
        public static string AusgabeBetondeckung;
        public static string Beton;
        public static string AusgabeBetonfestigkeitsklasse;

        /// <summary>
        /// Input summary captions for the dowel section of the output.
        /// </summary>
        public static string AusgabeDorn;
        public static string AnordnungAbstandDorne;
        public static string GleicheDorne_KonstAbstand;
        public static string GleicheDorne_VarAbstand;
        public static string UnterschDorne_KonstAbstand;
        public static string Verschieblichkeit;
        public static string MaxDornabstand;
        public static string DornwahlManuell;
        public static string AchsabstandManuell;
        public static string BrandschutzF90;
        public static string BrandschutzF120;
        public static string Ja;
        public static string Nein;
        public static string DornabstandKonstant;
        public static string DornabstandVariabel;

        public static string Lasten;
        public static string MaxDornlast;
        public static string AusnutzungsgradVRdS;
        public static string AusnutzungsgradVRdct;
        public static string Hinweis;
        public static string Lastanfang;
        public static string Lastende;
        public static string LastLinks;
        public static string LastRechts;
        public static string Lastort;
        public static string HinweisKeineLastAngesetzt;

        /// <summary>
        /// Numbered fields such as Durchlaufträgerwirkung1 and Durchlaufträgerwirkung2 are separate
        /// texts with no ordering enforced here.
        /// </summary>
        public static string Durchlaufträgerwirkung1;
        public static string Durchlaufträgerwirkung2;
        public static string Querkraftnachweis;
        public static string WirtschaftlichereBewehrung;
        public static string Lastweiterleitung;
        public static string ZwangkraftQuerverschieblich;
        public static string AusgabeNorm;
        public static string Stahltragfähigkeitsnachweis;
        public static string NachweisErbracht;
        public static string NachweisNichtErbracht;
        public static string Gewählt;

        public static string Verbundtragwirkung;
        public static string Durchstanzen;

        public static string AchsabstandAufhängebewehrung;
        public static string MindestdickeBauteile;
        public static string Hakentragwirkung;

        public static string KeineMindestabständeVorgegeben;
        public static string KeineBewehrungVorgegeben;

        public static string SeitlicherMindestrandabstand;
        public static string Mindestwanddicke;
        public static string MindestachsabstandPlattenartigeBauteile;
        public static string MindestrandabstandBeanspruchungsrichtung;
        public static string ErforderlicherAchsabstand;

        public static string ÜberprüfungAbstände;

        public static string HinweisNur1Dorn;

        /// <summary>
        /// Summary labels for the overall result; the logic that decides which one applies is not
        /// part of this class.
        /// </summary>
        public static string Zusammenfassung;
        public static string AlleNachweiseErbracht;
        public static string AlleNachweiseNichtErbracht;

        public static string ErrorMax30Positionen;

        /// <summary>
        /// One label per protocol level, each an independent field.
        /// </summary>
        public static string ProtokollLevelKeinProtokoll;
        public static string ProtokollLevelÜbersicht;
        public static string ProtokollLevelStandard;
        public static string ProtokollLevelDetailliert;

        public static string Querschnitt;
        public static string Vorderansicht;
        public static string Vorhanden;
        public static string Minimum;

        //Registrierung
        public static string RegisterBeforeUse;
        /// <summary>
        /// Registration dialog texts; RegistrationTelehpone is used with this exact spelling by any
        /// code that reads it.
        /// </summary>
        public static string SureToExit;
        public static string RegistrationIncorrect;
        public static string RegistrationSuccessful;
        public static string TechnicalAssistance;

        public static string RequestRegKey;
        public static string RegistrationMail;
        public static string RegistrationName;
        public static string RegistrationFirstname;
        public static string RegistrationLastname;
        public static string RegistrationCountry;
        public static string RegistrationTelehpone;
        public static string RegistrationCompany;
        public static string RegistrationAddress;
        public static string RegistrationPostcode;
        public static string RegistrationSerial;
        public static string RegistrationVersion;
        public static string RegKeySent;
        public static string ProblemSendingRegKey;
        public static string IncorrectMailaddress;
        public static string RegKeyDoesNotMatchSerial;
        public static string RegistrationDetailsIncorrect;
        public static string ClockManipulated;
        public static string DaysRemaining;
        /// <summary>
        /// Salutation titles, each assigned on its own.
        /// </summary>
        public static string TitleMrs;
        public static string TitleMr;
        public static string TitleDr;
        public static string TitleProf;

        /// <summary>
        /// The labels Standardtyp and Baukasten are plain texts; nothing here ties them to the
        /// DornTyp values that DornProdukt.ErmittleDornname distinguishes.
        /// </summary>
        public static string DorntypStandardBaukasten;
        public static string Standardtyp;
        public static string Baukasten;

        public static string ErrorBewehrungsvorgabeÜberschritten;
        public static string ErrorBewehrungsvorgabeUnterschritten;
        public static string ErrorGeometrieNichtEingehalten;
        public static string ErrorMindestdickeBauteileNichtEingehalten;
        public static string ErrorMindestwanddickeNichtEingehalten;
        public static string ErrorMindestrandabstandNichEingehalten;

        public static string HinweisÜbergreifungsstossStatik;
        public static string HinweisÜbergreifungsstossGUI;

        public static string ErrorMontageanleitungÖffnen;
        public static string ErrorBroschüreÖffnen;
        /// <summary>
        /// The only message with a built-in German default, so it holds text even if nothing
        /// assigns it; assigning it replaces that default for every reader.
        /// </summary>
        public static string ErrorDivideByZeroException = "DivideByZeroException wurde ausgelöst!";
        /// <summary>
        /// Copied from Daten.Produktname once, when Sprache's static fields are initialized; a
        /// later change to Daten.Produktname does not show up here.
        /// </summary>
        public static string ProduktnameSoftware = Daten.Produktname;
    }
}

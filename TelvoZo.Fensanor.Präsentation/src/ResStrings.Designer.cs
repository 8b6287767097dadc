namespace TelvoZo.Fensanor.Präsentation {
    using System;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class ResStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TelvoZo.Fensanor.Präsentation.ResStrings", typeof(ResStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string achsabstandAufhängebewehrung {
            get {
                return ResourceManager.GetString("achsabstandAufhängebewehrung", resourceCulture);
            }
        }
        
        internal static string alleNachweiseErbracht {
            get {
                return ResourceManager.GetString("alleNachweiseErbracht", resourceCulture);
            }
        }
        
        internal static string alleNachweiseNichtErbracht {
            get {
                return ResourceManager.GetString("alleNachweiseNichtErbracht", resourceCulture);
            }
        }
        
        internal static string anordnungAbstandDorne {
            get {
                return ResourceManager.GetString("anordnungAbstandDorne", resourceCulture);
            }
        }
        
        internal static string ausgabeBelastungen {
            get {
                return ResourceManager.GetString("ausgabeBelastungen", resourceCulture);
            }
        }
        
        internal static string ausgabeDatum {
            get {
                return ResourceManager.GetString("ausgabeDatum", resourceCulture);
            }
        }
        
        internal static string ausgabeEigengewicht {
            get {
                return ResourceManager.GetString("ausgabeEigengewicht", resourceCulture);
            }
        }
        
        internal static string ausgabeEigenlast {
            get {
                return ResourceManager.GetString("ausgabeEigenlast", resourceCulture);
            }
        }
        
        internal static string ausgabeElement {
            get {
                return ResourceManager.GetString("ausgabeElement", resourceCulture);
            }
        }
        
        internal static string ausgabeElementlänge {
            get {
                return ResourceManager.GetString("ausgabeElementlänge", resourceCulture);
            }
        }
        
        internal static string ausgabeElementwahl {
            get {
                return ResourceManager.GetString("ausgabeElementwahl", resourceCulture);
            }
        }
        
        internal static string ausgabeGemittelt {
            get {
                return ResourceManager.GetString("ausgabeGemittelt", resourceCulture);
            }
        }
        
        internal static string ausgabeGewählt {
            get {
                return ResourceManager.GetString("ausgabeGewählt", resourceCulture);
            }
        }
        
        internal static string ausgabeGrundriss {
            get {
                return ResourceManager.GetString("ausgabeGrundriss", resourceCulture);
            }
        }
        
        internal static string ausgabeNichtAngesetzt {
            get {
                return ResourceManager.GetString("ausgabeNichtAngesetzt", resourceCulture);
            }
        }
        
        internal static string ausgabeNutzlast {
            get {
                return ResourceManager.GetString("ausgabeNutzlast", resourceCulture);
            }
        }
        
        internal static string ausgabeProgrammbezeichnung {
            get {
                return ResourceManager.GetString("ausgabeProgrammbezeichnung", resourceCulture);
            }
        }
        
        internal static string ausgabeSeite {
            get {
                return ResourceManager.GetString("ausgabeSeite", resourceCulture);
            }
        }
        
        internal static string ausgabeSicherheitsbeiwerte {
            get {
                return ResourceManager.GetString("ausgabeSicherheitsbeiwerte", resourceCulture);
            }
        }
        
        internal static string ausgabeÜberschriftStatik {
            get {
                return ResourceManager.GetString("ausgabeÜberschriftStatik", resourceCulture);
            }
        }
        
        internal static string ausgabeZulassung {
            get {
                return ResourceManager.GetString("ausgabeZulassung", resourceCulture);
            }
        }
        
        internal static string bemessungshinweisDE {
            get {
                return ResourceManager.GetString("bemessungshinweisDE", resourceCulture);
            }
        }
        
        internal static string bemessungshinweisEC2 {
            get {
                return ResourceManager.GetString("bemessungshinweisEC2", resourceCulture);
            }
        }
        
        internal static string bemessungshinweisPL {
            get {
                return ResourceManager.GetString("bemessungshinweisPL", resourceCulture);
            }
        }
        
        internal static string betonkantenbruch {
            get {
                return ResourceManager.GetString("betonkantenbruch", resourceCulture);
            }
        }
        
        internal static string broschuere {
            get {
                return ResourceManager.GetString("broschuere", resourceCulture);
            }
        }
        
        internal static string btn2D3DAnsicht {
            get {
                return ResourceManager.GetString("btn2D3DAnsicht", resourceCulture);
            }
        }
        
        internal static string btnCancel {
            get {
                return ResourceManager.GetString("btnCancel", resourceCulture);
            }
        }
        
        internal static string btnContinueFreeTrial {
            get {
                return ResourceManager.GetString("btnContinueFreeTrial", resourceCulture);
            }
        }
        
        internal static string btnFirmenanschrift {
            get {
                return ResourceManager.GetString("btnFirmenanschrift", resourceCulture);
            }
        }
        
        internal static string btnLinienlast {
            get {
                return ResourceManager.GetString("btnLinienlast", resourceCulture);
            }
        }
        
        internal static string btnNeuePosition {
            get {
                return ResourceManager.GetString("btnNeuePosition", resourceCulture);
            }
        }
        
        internal static string btnOk {
            get {
                return ResourceManager.GetString("btnOk", resourceCulture);
            }
        }
        
        internal static string btnPositionKopieren {
            get {
                return ResourceManager.GetString("btnPositionKopieren", resourceCulture);
            }
        }
        
        internal static string btnPositionLöschen {
            get {
                return ResourceManager.GetString("btnPositionLöschen", resourceCulture);
            }
        }
        
        internal static string btnPositionUmbenennen {
            get {
                return ResourceManager.GetString("btnPositionUmbenennen", resourceCulture);
            }
        }
        
        internal static string btnProtokollLöschen {
            get {
                return ResourceManager.GetString("btnProtokollLöschen", resourceCulture);
            }
        }
        
        internal static string btnProtokollÖffnen {
            get {
                return ResourceManager.GetString("btnProtokollÖffnen", resourceCulture);
            }
        }
        
        internal static string btnPunktlast {
            get {
                return ResourceManager.GetString("btnPunktlast", resourceCulture);
            }
        }
        
        internal static string btnRegisterByMail {
            get {
                return ResourceManager.GetString("btnRegisterByMail", resourceCulture);
            }
        }
        
        internal static string btnRegisterByPhone {
            get {
                return ResourceManager.GetString("btnRegisterByPhone", resourceCulture);
            }
        }
        
        internal static string btnRegisterNow {
            get {
                return ResourceManager.GetString("btnRegisterNow", resourceCulture);
            }
        }
        
        internal static string btnRegisterOnline {
            get {
                return ResourceManager.GetString("btnRegisterOnline", resourceCulture);
            }
        }
        
        internal static string btnSendRequest {
            get {
                return ResourceManager.GetString("btnSendRequest", resourceCulture);
            }
        }
        
        internal static string btnSituation1 {
            get {
                return ResourceManager.GetString("btnSituation1", resourceCulture);
            }
        }
        
        internal static string btnSituation2 {
            get {
                return ResourceManager.GetString("btnSituation2", resourceCulture);
            }
        }
        
        internal static string btnSituation3 {
            get {
                return ResourceManager.GetString("btnSituation3", resourceCulture);
            }
        }
        
        internal static string btnStandardwerte {
            get {
                return ResourceManager.GetString("btnStandardwerte", resourceCulture);
            }
        }
        
        internal static string btnStreckenlast {
            get {
                return ResourceManager.GetString("btnStreckenlast", resourceCulture);
            }
        }
        
        internal static string btnVoreinstellungen2 {
            get {
                return ResourceManager.GetString("btnVoreinstellungen2", resourceCulture);
            }
        }
        
        internal static string btnWerteÜbernehmen {
            get {
                return ResourceManager.GetString("btnWerteÜbernehmen", resourceCulture);
            }
        }
        
        internal static string cbKonstant {
            get {
                return ResourceManager.GetString("cbKonstant", resourceCulture);
            }
        }
        
        internal static string cbProtokollLevelDetailliert {
            get {
                return ResourceManager.GetString("cbProtokollLevelDetailliert", resourceCulture);
            }
        }
        
        internal static string cbProtokollLevelKein {
            get {
                return ResourceManager.GetString("cbProtokollLevelKein", resourceCulture);
            }
        }
        
        internal static string cbProtokollLevelStandard {
            get {
                return ResourceManager.GetString("cbProtokollLevelStandard", resourceCulture);
            }
        }
        
        internal static string cbProtokollLevelÜbersicht {
            get {
                return ResourceManager.GetString("cbProtokollLevelÜbersicht", resourceCulture);
            }
        }
        
        internal static string cbVariabel {
            get {
                return ResourceManager.GetString("cbVariabel", resourceCulture);
            }
        }
        
        internal static string chckbAlleDorneAnzeigen {
            get {
                return ResourceManager.GetString("chckbAlleDorneAnzeigen", resourceCulture);
            }
        }
        
        internal static string chckbBewehrungVorgeben {
            get {
                return ResourceManager.GetString("chckbBewehrungVorgeben", resourceCulture);
            }
        }
        
        internal static string chckbDornKonfigurationVorgeben {
            get {
                return ResourceManager.GetString("chckbDornKonfigurationVorgeben", resourceCulture);
            }
        }
        
        internal static string chckbDornVorgaben {
            get {
                return ResourceManager.GetString("chckbDornVorgaben", resourceCulture);
            }
        }
        
        internal static string chckbDruckdatum {
            get {
                return ResourceManager.GetString("chckbDruckdatum", resourceCulture);
            }
        }
        
        internal static string chckbLastVorgeben {
            get {
                return ResourceManager.GetString("chckbLastVorgeben", resourceCulture);
            }
        }
        
        internal static string chkBrandschutzF120 {
            get {
                return ResourceManager.GetString("chkBrandschutzF120", resourceCulture);
            }
        }
        
        internal static string chkBrandschutzF90 {
            get {
                return ResourceManager.GetString("chkBrandschutzF90", resourceCulture);
            }
        }
        
        internal static string chkProtokoll {
            get {
                return ResourceManager.GetString("chkProtokoll", resourceCulture);
            }
        }
        
        internal static string clockManipulated {
            get {
                return ResourceManager.GetString("clockManipulated", resourceCulture);
            }
        }
        
        internal static string colDorn {
            get {
                return ResourceManager.GetString("colDorn", resourceCulture);
            }
        }
        
        internal static string colVerlegeort {
            get {
                return ResourceManager.GetString("colVerlegeort", resourceCulture);
            }
        }
        
        internal static string daysRemaining {
            get {
                return ResourceManager.GetString("daysRemaining", resourceCulture);
            }
        }
        
        internal static string dgAnzDorn {
            get {
                return ResourceManager.GetString("dgAnzDorn", resourceCulture);
            }
        }
        
        internal static string dgAusnutzungsgradVRdct {
            get {
                return ResourceManager.GetString("dgAusnutzungsgradVRdct", resourceCulture);
            }
        }
        
        internal static string dgAusnutzungsgradVRdS {
            get {
                return ResourceManager.GetString("dgAusnutzungsgradVRdS", resourceCulture);
            }
        }
        
        internal static string dgDorn {
            get {
                return ResourceManager.GetString("dgDorn", resourceCulture);
            }
        }
        
        internal static string dgGewählt {
            get {
                return ResourceManager.GetString("dgGewählt", resourceCulture);
            }
        }
        
        internal static string dgHinweis {
            get {
                return ResourceManager.GetString("dgHinweis", resourceCulture);
            }
        }
        
        internal static string dgLastanfang {
            get {
                return ResourceManager.GetString("dgLastanfang", resourceCulture);
            }
        }
        
        internal static string dgLastende {
            get {
                return ResourceManager.GetString("dgLastende", resourceCulture);
            }
        }
        
        internal static string dgLastLinks {
            get {
                return ResourceManager.GetString("dgLastLinks", resourceCulture);
            }
        }
        
        internal static string dgLastort {
            get {
                return ResourceManager.GetString("dgLastort", resourceCulture);
            }
        }
        
        internal static string dgLastRechts {
            get {
                return ResourceManager.GetString("dgLastRechts", resourceCulture);
            }
        }
        
        internal static string Dornabstand5h {
            get {
                return ResourceManager.GetString("Dornabstand5h", resourceCulture);
            }
        }
        
        internal static string Dornabstand5hGleicheBelastung {
            get {
                return ResourceManager.GetString("Dornabstand5hGleicheBelastung", resourceCulture);
            }
        }
        
        internal static string DornabstandUnbegrenzt {
            get {
                return ResourceManager.GetString("DornabstandUnbegrenzt", resourceCulture);
            }
        }
        
        internal static string dornVorgeben {
            get {
                return ResourceManager.GetString("dornVorgeben", resourceCulture);
            }
        }
        
        internal static string durchstanzen {
            get {
                return ResourceManager.GetString("durchstanzen", resourceCulture);
            }
        }
        
        internal static string Einbausituation {
            get {
                return ResourceManager.GetString("Einbausituation", resourceCulture);
            }
        }
        
        internal static string eingabePositionName {
            get {
                return ResourceManager.GetString("eingabePositionName", resourceCulture);
            }
        }
        
        internal static string erforderlicherAchsabstand {
            get {
                return ResourceManager.GetString("erforderlicherAchsabstand", resourceCulture);
            }
        }
        
        internal static string errorBauteilÜberlastet {
            get {
                return ResourceManager.GetString("errorBauteilÜberlastet", resourceCulture);
            }
        }
        
        internal static string errorBeenden {
            get {
                return ResourceManager.GetString("errorBeenden", resourceCulture);
            }
        }
        
        internal static string errorBemessungstabelle {
            get {
                return ResourceManager.GetString("errorBemessungstabelle", resourceCulture);
            }
        }
        
        internal static string errorBemessungstabelleLesen {
            get {
                return ResourceManager.GetString("errorBemessungstabelleLesen", resourceCulture);
            }
        }
        
        internal static string errorBenutzerhandbuchÖffnen {
            get {
                return ResourceManager.GetString("errorBenutzerhandbuchÖffnen", resourceCulture);
            }
        }
        
        internal static string errorBestellformular {
            get {
                return ResourceManager.GetString("errorBestellformular", resourceCulture);
            }
        }
        
        internal static string errorBestellliste {
            get {
                return ResourceManager.GetString("errorBestellliste", resourceCulture);
            }
        }
        
        internal static string errorBewehrungsvorgabeÜberschritten {
            get {
                return ResourceManager.GetString("errorBewehrungsvorgabeÜberschritten", resourceCulture);
            }
        }
        
        internal static string errorBewehrungsvorgabeUnterschritten {
            get {
                return ResourceManager.GetString("errorBewehrungsvorgabeUnterschritten", resourceCulture);
            }
        }
        
        internal static string errorBroschuereÖffnen {
            get {
                return ResourceManager.GetString("errorBroschuereÖffnen", resourceCulture);
            }
        }
        
        internal static string errorDateiÖffnen {
            get {
                return ResourceManager.GetString("errorDateiÖffnen", resourceCulture);
            }
        }
        
        internal static string errorDateiSpeichern {
            get {
                return ResourceManager.GetString("errorDateiSpeichern", resourceCulture);
            }
        }
        
        internal static string errorDurchstanznachweisNichtErfüllt {
            get {
                return ResourceManager.GetString("errorDurchstanznachweisNichtErfüllt", resourceCulture);
            }
        }
        
        internal static string errorEndeKleinerAnfang {
            get {
                return ResourceManager.GetString("errorEndeKleinerAnfang", resourceCulture);
            }
        }
        
        internal static string errorFirmenanSpeichern {
            get {
                return ResourceManager.GetString("errorFirmenanSpeichern", resourceCulture);
            }
        }
        
        internal static string errorFugenlänge {
            get {
                return ResourceManager.GetString("errorFugenlänge", resourceCulture);
            }
        }
        
        internal static string errorGeometrieNichtEingehalten {
            get {
                return ResourceManager.GetString("errorGeometrieNichtEingehalten", resourceCulture);
            }
        }
        
        internal static string errorKeinDornGefunden {
            get {
                return ResourceManager.GetString("errorKeinDornGefunden", resourceCulture);
            }
        }
        
        internal static string errorKeineLastAngegeben {
            get {
                return ResourceManager.GetString("errorKeineLastAngegeben", resourceCulture);
            }
        }
        
        internal static string errorKeineZahl {
            get {
                return ResourceManager.GetString("errorKeineZahl", resourceCulture);
            }
        }
        
        internal static string errorLastAußerhalbFuge {
            get {
                return ResourceManager.GetString("errorLastAußerhalbFuge", resourceCulture);
            }
        }
        
        internal static string errorLinkÖffnen {
            get {
                return ResourceManager.GetString("errorLinkÖffnen", resourceCulture);
            }
        }
        
        internal static string errorLogoÖffnen {
            get {
                return ResourceManager.GetString("errorLogoÖffnen", resourceCulture);
            }
        }
        
        internal static string errorMax30Fugen {
            get {
                return ResourceManager.GetString("errorMax30Fugen", resourceCulture);
            }
        }
        
        internal static string errorMax30Positionen {
            get {
                return ResourceManager.GetString("errorMax30Positionen", resourceCulture);
            }
        }
        
        internal static string errorMindestachsabstandRandUnterschritten {
            get {
                return ResourceManager.GetString("errorMindestachsabstandRandUnterschritten", resourceCulture);
            }
        }
        
        internal static string errorMindestachsabstandUnterschritten {
            get {
                return ResourceManager.GetString("errorMindestachsabstandUnterschritten", resourceCulture);
            }
        }
        
        internal static string errorMindestdickeBauteileNichtEingehalten {
            get {
                return ResourceManager.GetString("errorMindestdickeBauteileNichtEingehalten", resourceCulture);
            }
        }
        
        internal static string errorMindestrandabstandNichgEingehalten {
            get {
                return ResourceManager.GetString("errorMindestrandabstandNichgEingehalten", resourceCulture);
            }
        }
        
        internal static string errorMindestwanddickeNichtEingehalten {
            get {
                return ResourceManager.GetString("errorMindestwanddickeNichtEingehalten", resourceCulture);
            }
        }
        
        internal static string errorMontageanleitungÖffnen {
            get {
                return ResourceManager.GetString("errorMontageanleitungÖffnen", resourceCulture);
            }
        }
        
        internal static string errorNegativeZahl {
            get {
                return ResourceManager.GetString("errorNegativeZahl", resourceCulture);
            }
        }
        
        internal static string errorNegativeZahlWertebereich {
            get {
                return ResourceManager.GetString("errorNegativeZahlWertebereich", resourceCulture);
            }
        }
        
        internal static string errorPDF {
            get {
                return ResourceManager.GetString("errorPDF", resourceCulture);
            }
        }
        
        internal static string errorPositiveZahl {
            get {
                return ResourceManager.GetString("errorPositiveZahl", resourceCulture);
            }
        }
        
        internal static string errorQuerkraftnachweisNichtErfüllt {
            get {
                return ResourceManager.GetString("errorQuerkraftnachweisNichtErfüllt", resourceCulture);
            }
        }
        
        internal static string errorQuerkraftZuHoch {
            get {
                return ResourceManager.GetString("errorQuerkraftZuHoch", resourceCulture);
            }
        }
        
        internal static string errorSicherheitsrichtlinie {
            get {
                return ResourceManager.GetString("errorSicherheitsrichtlinie", resourceCulture);
            }
        }
        
        internal static string errorStatik {
            get {
                return ResourceManager.GetString("errorStatik", resourceCulture);
            }
        }
        
        internal static string errorTechnischeBeratung {
            get {
                return ResourceManager.GetString("errorTechnischeBeratung", resourceCulture);
            }
        }
        
        internal static string errorUnbekannterFehler {
            get {
                return ResourceManager.GetString("errorUnbekannterFehler", resourceCulture);
            }
        }
        
        internal static string errorVEdIstNull {
            get {
                return ResourceManager.GetString("errorVEdIstNull", resourceCulture);
            }
        }
        
        internal static string errorVerlegeOrtAußerhalbFuge {
            get {
                return ResourceManager.GetString("errorVerlegeOrtAußerhalbFuge", resourceCulture);
            }
        }
        
        internal static string errorVoreinstLaden {
            get {
                return ResourceManager.GetString("errorVoreinstLaden", resourceCulture);
            }
        }
        
        internal static string errorVoreinstNichtSpeichern {
            get {
                return ResourceManager.GetString("errorVoreinstNichtSpeichern", resourceCulture);
            }
        }
        
        internal static string firmenlogo {
            get {
                return ResourceManager.GetString("firmenlogo", resourceCulture);
            }
        }
        
        internal static string firmenlogoWahl {
            get {
                return ResourceManager.GetString("firmenlogoWahl", resourceCulture);
            }
        }
        
        internal static string frageAnwendungBeenden {
            get {
                return ResourceManager.GetString("frageAnwendungBeenden", resourceCulture);
            }
        }
        
        internal static string frageProjektSpeichern {
            get {
                return ResourceManager.GetString("frageProjektSpeichern", resourceCulture);
            }
        }
        
        internal static string frankGruppe {
            get {
                return ResourceManager.GetString("frankGruppe", resourceCulture);
            }
        }
        
        internal static string frmFirmenanschrift {
            get {
                return ResourceManager.GetString("frmFirmenanschrift", resourceCulture);
            }
        }
        
        internal static string frmFreeTrialTitle {
            get {
                return ResourceManager.GetString("frmFreeTrialTitle", resourceCulture);
            }
        }
        
        internal static string frmInfTitel {
            get {
                return ResourceManager.GetString("frmInfTitel", resourceCulture);
            }
        }
        
        internal static string frmRegistrationTitle {
            get {
                return ResourceManager.GetString("frmRegistrationTitle", resourceCulture);
            }
        }
        
        internal static string frmVoreinstellungen {
            get {
                return ResourceManager.GetString("frmVoreinstellungen", resourceCulture);
            }
        }
        
        internal static string gbAbstandVorh {
            get {
                return ResourceManager.GetString("gbAbstandVorh", resourceCulture);
            }
        }
        
        internal static string gbBauteilgeometrie {
            get {
                return ResourceManager.GetString("gbBauteilgeometrie", resourceCulture);
            }
        }
        
        internal static string gbBeton {
            get {
                return ResourceManager.GetString("gbBeton", resourceCulture);
            }
        }
        
        internal static string gbBewehrung {
            get {
                return ResourceManager.GetString("gbBewehrung", resourceCulture);
            }
        }
        
        internal static string gbBrandschutz {
            get {
                return ResourceManager.GetString("gbBrandschutz", resourceCulture);
            }
        }
        
        internal static string gbDorn {
            get {
                return ResourceManager.GetString("gbDorn", resourceCulture);
            }
        }
        
        internal static string gbEingabe {
            get {
                return ResourceManager.GetString("gbEingabe", resourceCulture);
            }
        }
        
        internal static string gbErgebnis {
            get {
                return ResourceManager.GetString("gbErgebnis", resourceCulture);
            }
        }
        
        internal static string gbGeometrie {
            get {
                return ResourceManager.GetString("gbGeometrie", resourceCulture);
            }
        }
        
        internal static string gbGrafik {
            get {
                return ResourceManager.GetString("gbGrafik", resourceCulture);
            }
        }
        
        internal static string gbLager {
            get {
                return ResourceManager.GetString("gbLager", resourceCulture);
            }
        }
        
        internal static string gbMindestabstände {
            get {
                return ResourceManager.GetString("gbMindestabstände", resourceCulture);
            }
        }
        
        internal static string gbProtokoll {
            get {
                return ResourceManager.GetString("gbProtokoll", resourceCulture);
            }
        }
        
        internal static string gbSchnittgrößen {
            get {
                return ResourceManager.GetString("gbSchnittgrößen", resourceCulture);
            }
        }
        
        internal static string gbVorgabeLastProDorn {
            get {
                return ResourceManager.GetString("gbVorgabeLastProDorn", resourceCulture);
            }
        }
        
        internal static string gewählt {
            get {
                return ResourceManager.GetString("gewählt", resourceCulture);
            }
        }
        
        internal static string gleicheDorne_KonstAbstand {
            get {
                return ResourceManager.GetString("gleicheDorne_KonstAbstand", resourceCulture);
            }
        }
        
        internal static string gleicheDorne_VarAbstand {
            get {
                return ResourceManager.GetString("gleicheDorne_VarAbstand", resourceCulture);
            }
        }
        
        internal static string grpBxBewehrung {
            get {
                return ResourceManager.GetString("grpBxBewehrung", resourceCulture);
            }
        }
        
        internal static string grpBxDornKonfigVorgeben {
            get {
                return ResourceManager.GetString("grpBxDornKonfigVorgeben", resourceCulture);
            }
        }
        
        internal static string grpbxDornVorgabe {
            get {
                return ResourceManager.GetString("grpbxDornVorgabe", resourceCulture);
            }
        }
        
        internal static string hakentragwirkung {
            get {
                return ResourceManager.GetString("hakentragwirkung", resourceCulture);
            }
        }
        
        internal static string hinweisAchsabstandGrößer5h {
            get {
                return ResourceManager.GetString("hinweisAchsabstandGrößer5h", resourceCulture);
            }
        }
        
        internal static string hinweisAchsabstandRandGrößer25h {
            get {
                return ResourceManager.GetString("hinweisAchsabstandRandGrößer25h", resourceCulture);
            }
        }
        
        internal static string hinweisDehnfugenabstände {
            get {
                return ResourceManager.GetString("hinweisDehnfugenabstände", resourceCulture);
            }
        }
        
        internal static string hinweisFugeLänger20m {
            get {
                return ResourceManager.GetString("hinweisFugeLänger20m", resourceCulture);
            }
        }
        
        internal static string hinweisKeineLastAngesetzt {
            get {
                return ResourceManager.GetString("hinweisKeineLastAngesetzt", resourceCulture);
            }
        }
        
        internal static string hinweisNur1Dorn {
            get {
                return ResourceManager.GetString("hinweisNur1Dorn", resourceCulture);
            }
        }
        
        internal static string hinweisTechnischerSupport {
            get {
                return ResourceManager.GetString("hinweisTechnischerSupport", resourceCulture);
            }
        }
        
        internal static string hinweisÜbergreifungsstoss {
            get {
                return ResourceManager.GetString("hinweisÜbergreifungsstoss", resourceCulture);
            }
        }
        
        internal static string hinweisÜbergreifungsstossGUI {
            get {
                return ResourceManager.GetString("hinweisÜbergreifungsstossGUI", resourceCulture);
            }
        }
        
        internal static string incorrectMailaddress {
            get {
                return ResourceManager.GetString("incorrectMailaddress", resourceCulture);
            }
        }
        
        internal static string intern {
            get {
                return ResourceManager.GetString("intern", resourceCulture);
            }
        }
        
        internal static string keineBewehrungVorgegeben {
            get {
                return ResourceManager.GetString("keineBewehrungVorgegeben", resourceCulture);
            }
        }
        
        internal static string keineMindestabständeVorgegeben {
            get {
                return ResourceManager.GetString("keineMindestabständeVorgegeben", resourceCulture);
            }
        }
        
        internal static string lastweiterleitung {
            get {
                return ResourceManager.GetString("lastweiterleitung", resourceCulture);
            }
        }
        
        internal static string lblAbstandA {
            get {
                return ResourceManager.GetString("lblAbstandA", resourceCulture);
            }
        }
        
        internal static string lblAchsabstandAufhängebewehrungVorh {
            get {
                return ResourceManager.GetString("lblAchsabstandAufhängebewehrungVorh", resourceCulture);
            }
        }
        
        internal static string lblAchsabstandManuell {
            get {
                return ResourceManager.GetString("lblAchsabstandManuell", resourceCulture);
            }
        }
        
        internal static string lblAchsabstandManuell2 {
            get {
                return ResourceManager.GetString("lblAchsabstandManuell2", resourceCulture);
            }
        }
        
        internal static string lblAddress {
            get {
                return ResourceManager.GetString("lblAddress", resourceCulture);
            }
        }
        
        internal static string lblAnzahl {
            get {
                return ResourceManager.GetString("lblAnzahl", resourceCulture);
            }
        }
        
        internal static string lblAnzahlGleicheFugen {
            get {
                return ResourceManager.GetString("lblAnzahlGleicheFugen", resourceCulture);
            }
        }
        
        internal static string lblArtBelastung {
            get {
                return ResourceManager.GetString("lblArtBelastung", resourceCulture);
            }
        }
        
        internal static string lblArtDerPlatte {
            get {
                return ResourceManager.GetString("lblArtDerPlatte", resourceCulture);
            }
        }
        
        internal static string lblAusStändigenLasten {
            get {
                return ResourceManager.GetString("lblAusStändigenLasten", resourceCulture);
            }
        }
        
        internal static string lblAusVerkehrslasten {
            get {
                return ResourceManager.GetString("lblAusVerkehrslasten", resourceCulture);
            }
        }
        
        internal static string lblBearbeiter {
            get {
                return ResourceManager.GetString("lblBearbeiter", resourceCulture);
            }
        }
        
        internal static string lblBemerkung {
            get {
                return ResourceManager.GetString("lblBemerkung", resourceCulture);
            }
        }
        
        internal static string lblBetondeckung {
            get {
                return ResourceManager.GetString("lblBetondeckung", resourceCulture);
            }
        }
        
        internal static string lblBetonfestigkeitsklasse {
            get {
                return ResourceManager.GetString("lblBetonfestigkeitsklasse", resourceCulture);
            }
        }
        
        internal static string lblBewehrung {
            get {
                return ResourceManager.GetString("lblBewehrung", resourceCulture);
            }
        }
        
        internal static string lblBewehrungLinkesBauteil {
            get {
                return ResourceManager.GetString("lblBewehrungLinkesBauteil", resourceCulture);
            }
        }
        
        internal static string lblBewehrungRechtesBauteil {
            get {
                return ResourceManager.GetString("lblBewehrungRechtesBauteil", resourceCulture);
            }
        }
        
        internal static string lblBrandschutz {
            get {
                return ResourceManager.GetString("lblBrandschutz", resourceCulture);
            }
        }
        
        internal static string lblCompany {
            get {
                return ResourceManager.GetString("lblCompany", resourceCulture);
            }
        }
        
        internal static string lblContactTechnicalOffice {
            get {
                return ResourceManager.GetString("lblContactTechnicalOffice", resourceCulture);
            }
        }
        
        internal static string lblCountry {
            get {
                return ResourceManager.GetString("lblCountry", resourceCulture);
            }
        }
        
        internal static string lblDämmkörperstärke {
            get {
                return ResourceManager.GetString("lblDämmkörperstärke", resourceCulture);
            }
        }
        
        internal static string lblDämmstoff {
            get {
                return ResourceManager.GetString("lblDämmstoff", resourceCulture);
            }
        }
        
        internal static string lblDeltaGk {
            get {
                return ResourceManager.GetString("lblDeltaGk", resourceCulture);
            }
        }
        
        internal static string lblDisclaimerPrivacy {
            get {
                return ResourceManager.GetString("lblDisclaimerPrivacy", resourceCulture);
            }
        }
        
        internal static string lblDornlastManuell {
            get {
                return ResourceManager.GetString("lblDornlastManuell", resourceCulture);
            }
        }
        
        internal static string lblDorntypStandardBaukasten {
            get {
                return ResourceManager.GetString("lblDorntypStandardBaukasten", resourceCulture);
            }
        }
        
        internal static string lblDornwahlManuell {
            get {
                return ResourceManager.GetString("lblDornwahlManuell", resourceCulture);
            }
        }
        
        internal static string lblEigengewichtBeton {
            get {
                return ResourceManager.GetString("lblEigengewichtBeton", resourceCulture);
            }
        }
        
        internal static string lblErforderlicherAchsabstandVorh {
            get {
                return ResourceManager.GetString("lblErforderlicherAchsabstandVorh", resourceCulture);
            }
        }
        
        internal static string lblFax {
            get {
                return ResourceManager.GetString("lblFax", resourceCulture);
            }
        }
        
        internal static string lblFirma {
            get {
                return ResourceManager.GetString("lblFirma", resourceCulture);
            }
        }
        
        internal static string lblFirmenanschrift {
            get {
                return ResourceManager.GetString("lblFirmenanschrift", resourceCulture);
            }
        }
        
        internal static string lblFirmenlogo {
            get {
                return ResourceManager.GetString("lblFirmenlogo", resourceCulture);
            }
        }
        
        internal static string lblFirmenname {
            get {
                return ResourceManager.GetString("lblFirmenname", resourceCulture);
            }
        }
        
        internal static string lblFirstname {
            get {
                return ResourceManager.GetString("lblFirstname", resourceCulture);
            }
        }
        
        internal static string lblFugenlänge {
            get {
                return ResourceManager.GetString("lblFugenlänge", resourceCulture);
            }
        }
        
        internal static string lblGleicheDorne {
            get {
                return ResourceManager.GetString("lblGleicheDorne", resourceCulture);
            }
        }
        
        internal static string lblHintFullContactDetails {
            get {
                return ResourceManager.GetString("lblHintFullContactDetails", resourceCulture);
            }
        }
        
        internal static string lblHinweisProtokoll {
            get {
                return ResourceManager.GetString("lblHinweisProtokoll", resourceCulture);
            }
        }
        
        internal static string lblHöhenversatz {
            get {
                return ResourceManager.GetString("lblHöhenversatz", resourceCulture);
            }
        }
        
        internal static string lblInternet {
            get {
                return ResourceManager.GetString("lblInternet", resourceCulture);
            }
        }
        
        internal static string lblKonstanterDornabstand {
            get {
                return ResourceManager.GetString("lblKonstanterDornabstand", resourceCulture);
            }
        }
        
        internal static string lblKurzbeschreibung {
            get {
                return ResourceManager.GetString("lblKurzbeschreibung", resourceCulture);
            }
        }
        
        internal static string lblLängeAuskragung {
            get {
                return ResourceManager.GetString("lblLängeAuskragung", resourceCulture);
            }
        }
        
        internal static string lblLastname {
            get {
                return ResourceManager.GetString("lblLastname", resourceCulture);
            }
        }
        
        internal static string lblLinienlager {
            get {
                return ResourceManager.GetString("lblLinienlager", resourceCulture);
            }
        }
        
        internal static string lblLinienlastenVEd {
            get {
                return ResourceManager.GetString("lblLinienlastenVEd", resourceCulture);
            }
        }
        
        internal static string lblMail {
            get {
                return ResourceManager.GetString("lblMail", resourceCulture);
            }
        }
        
        internal static string lblMailaddress {
            get {
                return ResourceManager.GetString("lblMailaddress", resourceCulture);
            }
        }
        
        internal static string lblMaxDornabstand {
            get {
                return ResourceManager.GetString("lblMaxDornabstand", resourceCulture);
            }
        }
        
        internal static string lblMaxDornlast {
            get {
                return ResourceManager.GetString("lblMaxDornlast", resourceCulture);
            }
        }
        
        internal static string lblMaxFugenöffnung {
            get {
                return ResourceManager.GetString("lblMaxFugenöffnung", resourceCulture);
            }
        }
        
        internal static string lblMindestachsabstandPlattenartigeBauteileVorh {
            get {
                return ResourceManager.GetString("lblMindestachsabstandPlattenartigeBauteileVorh", resourceCulture);
            }
        }
        
        internal static string lblMindestdickeBauteileVorh {
            get {
                return ResourceManager.GetString("lblMindestdickeBauteileVorh", resourceCulture);
            }
        }
        
        internal static string lblMindestrandabstandBeanspruchungsrichtungVorh {
            get {
                return ResourceManager.GetString("lblMindestrandabstandBeanspruchungsrichtungVorh", resourceCulture);
            }
        }
        
        internal static string lblPlattenbreite1 {
            get {
                return ResourceManager.GetString("lblPlattenbreite1", resourceCulture);
            }
        }
        
        internal static string lblPlattenbreite2 {
            get {
                return ResourceManager.GetString("lblPlattenbreite2", resourceCulture);
            }
        }
        
        internal static string lblPlattendicke {
            get {
                return ResourceManager.GetString("lblPlattendicke", resourceCulture);
            }
        }
        
        internal static string lblPlattendickeLinks {
            get {
                return ResourceManager.GetString("lblPlattendickeLinks", resourceCulture);
            }
        }
        
        internal static string lblPlattendickeRechts {
            get {
                return ResourceManager.GetString("lblPlattendickeRechts", resourceCulture);
            }
        }
        
        internal static string lblPlattenlänge1 {
            get {
                return ResourceManager.GetString("lblPlattenlänge1", resourceCulture);
            }
        }
        
        internal static string lblPlattenlänge2 {
            get {
                return ResourceManager.GetString("lblPlattenlänge2", resourceCulture);
            }
        }
        
        internal static string lblPosition {
            get {
                return ResourceManager.GetString("lblPosition", resourceCulture);
            }
        }
        
        internal static string lblPostcode {
            get {
                return ResourceManager.GetString("lblPostcode", resourceCulture);
            }
        }
        
        internal static string lblProjektnummer {
            get {
                return ResourceManager.GetString("lblProjektnummer", resourceCulture);
            }
        }
        
        internal static string lblPunktlastenVEd {
            get {
                return ResourceManager.GetString("lblPunktlastenVEd", resourceCulture);
            }
        }
        
        internal static string lblRegKey {
            get {
                return ResourceManager.GetString("lblRegKey", resourceCulture);
            }
        }
        
        internal static string lblSchnitt {
            get {
                return ResourceManager.GetString("lblSchnitt", resourceCulture);
            }
        }
        
        internal static string lblSeitlicherMindestrandabstandVorh {
            get {
                return ResourceManager.GetString("lblSeitlicherMindestrandabstandVorh", resourceCulture);
            }
        }
        
        internal static string lblSerialNumber {
            get {
                return ResourceManager.GetString("lblSerialNumber", resourceCulture);
            }
        }
        
        internal static string lblSicherheitStändig {
            get {
                return ResourceManager.GetString("lblSicherheitStändig", resourceCulture);
            }
        }
        
        internal static string lblSicherheitVerkehr {
            get {
                return ResourceManager.GetString("lblSicherheitVerkehr", resourceCulture);
            }
        }
        
        internal static string lblStadt {
            get {
                return ResourceManager.GetString("lblStadt", resourceCulture);
            }
        }
        
        internal static string lblStraße {
            get {
                return ResourceManager.GetString("lblStraße", resourceCulture);
            }
        }
        
        internal static string lblTel {
            get {
                return ResourceManager.GetString("lblTel", resourceCulture);
            }
        }
        
        internal static string lblTelephone {
            get {
                return ResourceManager.GetString("lblTelephone", resourceCulture);
            }
        }
        
        internal static string lblTitle {
            get {
                return ResourceManager.GetString("lblTitle", resourceCulture);
            }
        }
        
        internal static string lblVerschieblichkeit {
            get {
                return ResourceManager.GetString("lblVerschieblichkeit", resourceCulture);
            }
        }
        
        internal static string lblWanddicke {
            get {
                return ResourceManager.GetString("lblWanddicke", resourceCulture);
            }
        }
        
        internal static string lbStreckenlastenVEd {
            get {
                return ResourceManager.GetString("lbStreckenlastenVEd", resourceCulture);
            }
        }
        
        internal static string LinkLblDatenschutz {
            get {
                return ResourceManager.GetString("LinkLblDatenschutz", resourceCulture);
            }
        }
        
        internal static string linkLblInternet {
            get {
                return ResourceManager.GetString("linkLblInternet", resourceCulture);
            }
        }
        
        internal static string LinkLblLizenzbedingungen {
            get {
                return ResourceManager.GetString("LinkLblLizenzbedingungen", resourceCulture);
            }
        }
        
        internal static string linkLblMail {
            get {
                return ResourceManager.GetString("linkLblMail", resourceCulture);
            }
        }
        
        internal static string mindestachsabstandPlattenartigeBauteile {
            get {
                return ResourceManager.GetString("mindestachsabstandPlattenartigeBauteile", resourceCulture);
            }
        }
        
        internal static string mindestdickeBauteile {
            get {
                return ResourceManager.GetString("mindestdickeBauteile", resourceCulture);
            }
        }
        
        internal static string mindestrandabstandBeanspruchungsrichtung {
            get {
                return ResourceManager.GetString("mindestrandabstandBeanspruchungsrichtung", resourceCulture);
            }
        }
        
        internal static string mindestwanddicke {
            get {
                return ResourceManager.GetString("mindestwanddicke", resourceCulture);
            }
        }
        
        internal static string minimum {
            get {
                return ResourceManager.GetString("minimum", resourceCulture);
            }
        }
        
        internal static string montageanleitung {
            get {
                return ResourceManager.GetString("montageanleitung", resourceCulture);
            }
        }
        
        internal static string msgIhreVersion {
            get {
                return ResourceManager.GetString("msgIhreVersion", resourceCulture);
            }
        }
        
        internal static string msgNormalesUpdate {
            get {
                return ResourceManager.GetString("msgNormalesUpdate", resourceCulture);
            }
        }
        
        internal static string msgVersionInternet {
            get {
                return ResourceManager.GetString("msgVersionInternet", resourceCulture);
            }
        }
        
        internal static string msgWichtigesUpdate {
            get {
                return ResourceManager.GetString("msgWichtigesUpdate", resourceCulture);
            }
        }
        
        internal static string nachweisErbracht {
            get {
                return ResourceManager.GetString("nachweisErbracht", resourceCulture);
            }
        }
        
        internal static string nachweisNichtErbracht {
            get {
                return ResourceManager.GetString("nachweisNichtErbracht", resourceCulture);
            }
        }
        
        internal static string problemSendingRegKey {
            get {
                return ResourceManager.GetString("problemSendingRegKey", resourceCulture);
            }
        }
        
        internal static string projektBestellliste {
            get {
                return ResourceManager.GetString("projektBestellliste", resourceCulture);
            }
        }
        
        internal static string projektÖffnen1 {
            get {
                return ResourceManager.GetString("projektÖffnen1", resourceCulture);
            }
        }
        
        internal static string projektÖffnen2 {
            get {
                return ResourceManager.GetString("projektÖffnen2", resourceCulture);
            }
        }
        
        internal static string projektPosition {
            get {
                return ResourceManager.GetString("projektPosition", resourceCulture);
            }
        }
        
        internal static string projektPositionen {
            get {
                return ResourceManager.GetString("projektPositionen", resourceCulture);
            }
        }
        
        internal static string projektSpeichern1 {
            get {
                return ResourceManager.GetString("projektSpeichern1", resourceCulture);
            }
        }
        
        internal static string projektSpeichern2 {
            get {
                return ResourceManager.GetString("projektSpeichern2", resourceCulture);
            }
        }
        
        internal static string projektStatik {
            get {
                return ResourceManager.GetString("projektStatik", resourceCulture);
            }
        }
        
        internal static string projektunabhängig {
            get {
                return ResourceManager.GetString("projektunabhängig", resourceCulture);
            }
        }
        
        internal static string querkraftnachweis {
            get {
                return ResourceManager.GetString("querkraftnachweis", resourceCulture);
            }
        }
        
        internal static string Querschnitt {
            get {
                return ResourceManager.GetString("Querschnitt", resourceCulture);
            }
        }
        
        internal static string rbBaukasten {
            get {
                return ResourceManager.GetString("rbBaukasten", resourceCulture);
            }
        }
        
        internal static string rbBewehrungStandard {
            get {
                return ResourceManager.GetString("rbBewehrungStandard", resourceCulture);
            }
        }
        
        internal static string rbDynamisch {
            get {
                return ResourceManager.GetString("rbDynamisch", resourceCulture);
            }
        }
        
        internal static string rbJa {
            get {
                return ResourceManager.GetString("rbJa", resourceCulture);
            }
        }
        
        internal static string rbNein {
            get {
                return ResourceManager.GetString("rbNein", resourceCulture);
            }
        }
        
        internal static string rbOptimiert {
            get {
                return ResourceManager.GetString("rbOptimiert", resourceCulture);
            }
        }
        
        internal static string rbStandard {
            get {
                return ResourceManager.GetString("rbStandard", resourceCulture);
            }
        }
        
        internal static string rbStatisch {
            get {
                return ResourceManager.GetString("rbStatisch", resourceCulture);
            }
        }
        
        internal static string registerBeforeUse {
            get {
                return ResourceManager.GetString("registerBeforeUse", resourceCulture);
            }
        }
        
        internal static string registrationAddress {
            get {
                return ResourceManager.GetString("registrationAddress", resourceCulture);
            }
        }
        
        internal static string registrationCompany {
            get {
                return ResourceManager.GetString("registrationCompany", resourceCulture);
            }
        }
        
        internal static string registrationCountry {
            get {
                return ResourceManager.GetString("registrationCountry", resourceCulture);
            }
        }
        
        internal static string registrationDetailsIncorrect {
            get {
                return ResourceManager.GetString("registrationDetailsIncorrect", resourceCulture);
            }
        }
        
        internal static string registrationFirstname {
            get {
                return ResourceManager.GetString("registrationFirstname", resourceCulture);
            }
        }
        
        internal static string registrationIncorrect {
            get {
                return ResourceManager.GetString("registrationIncorrect", resourceCulture);
            }
        }
        
        internal static string registrationLastname {
            get {
                return ResourceManager.GetString("registrationLastname", resourceCulture);
            }
        }
        
        internal static string registrationMail {
            get {
                return ResourceManager.GetString("registrationMail", resourceCulture);
            }
        }
        
        internal static string registrationName {
            get {
                return ResourceManager.GetString("registrationName", resourceCulture);
            }
        }
        
        internal static string registrationPostcode {
            get {
                return ResourceManager.GetString("registrationPostcode", resourceCulture);
            }
        }
        
        internal static string registrationSerial {
            get {
                return ResourceManager.GetString("registrationSerial", resourceCulture);
            }
        }
        
        internal static string registrationSuccessful {
            get {
                return ResourceManager.GetString("registrationSuccessful", resourceCulture);
            }
        }
        
        internal static string registrationTelehpone {
            get {
                return ResourceManager.GetString("registrationTelehpone", resourceCulture);
            }
        }
        
        internal static string registrationVersion {
            get {
                return ResourceManager.GetString("registrationVersion", resourceCulture);
            }
        }
        
        internal static string regKeyDoesNotMatchSerial {
            get {
                return ResourceManager.GetString("regKeyDoesNotMatchSerial", resourceCulture);
            }
        }
        
        internal static string regKeySent {
            get {
                return ResourceManager.GetString("regKeySent", resourceCulture);
            }
        }
        
        internal static string requestRegKey {
            get {
                return ResourceManager.GetString("requestRegKey", resourceCulture);
            }
        }
        
        internal static string seitlicherMindestrandabstand {
            get {
                return ResourceManager.GetString("seitlicherMindestrandabstand", resourceCulture);
            }
        }
        
        internal static string selectPosition {
            get {
                return ResourceManager.GetString("selectPosition", resourceCulture);
            }
        }
        
        internal static string situation {
            get {
                return ResourceManager.GetString("situation", resourceCulture);
            }
        }
        
        internal static string stahltragfähigkeitsnachweis {
            get {
                return ResourceManager.GetString("stahltragfähigkeitsnachweis", resourceCulture);
            }
        }
        
        internal static string strStück {
            get {
                return ResourceManager.GetString("strStück", resourceCulture);
            }
        }
        
        internal static string sureToExit {
            get {
                return ResourceManager.GetString("sureToExit", resourceCulture);
            }
        }
        
        internal static string tbHintRegister1 {
            get {
                return ResourceManager.GetString("tbHintRegister1", resourceCulture);
            }
        }
        
        internal static string tbHintRegister2 {
            get {
                return ResourceManager.GetString("tbHintRegister2", resourceCulture);
            }
        }
        
        internal static string tbLblAchsabstandAufhängebewehrung {
            get {
                return ResourceManager.GetString("tbLblAchsabstandAufhängebewehrung", resourceCulture);
            }
        }
        
        internal static string tbLblErforderlicherAchsabstand {
            get {
                return ResourceManager.GetString("tbLblErforderlicherAchsabstand", resourceCulture);
            }
        }
        
        internal static string tbLblMindestachsabstandPlattenartigeBauteile {
            get {
                return ResourceManager.GetString("tbLblMindestachsabstandPlattenartigeBauteile", resourceCulture);
            }
        }
        
        internal static string tbLblMindestdickeBauteile {
            get {
                return ResourceManager.GetString("tbLblMindestdickeBauteile", resourceCulture);
            }
        }
        
        internal static string tbLblMindestrandabstandBeanspruchungsrichtung {
            get {
                return ResourceManager.GetString("tbLblMindestrandabstandBeanspruchungsrichtung", resourceCulture);
            }
        }
        
        internal static string tbLblSeitlicherMindestrandabstand {
            get {
                return ResourceManager.GetString("tbLblSeitlicherMindestrandabstand", resourceCulture);
            }
        }
        
        internal static string technicalAssistance {
            get {
                return ResourceManager.GetString("technicalAssistance", resourceCulture);
            }
        }
        
        internal static string TitleDr {
            get {
                return ResourceManager.GetString("TitleDr", resourceCulture);
            }
        }
        
        internal static string TitleMr {
            get {
                return ResourceManager.GetString("TitleMr", resourceCulture);
            }
        }
        
        internal static string TitleMrs {
            get {
                return ResourceManager.GetString("TitleMrs", resourceCulture);
            }
        }
        
        internal static string TitleProf {
            get {
                return ResourceManager.GetString("TitleProf", resourceCulture);
            }
        }
        
        internal static string tpAllgemein {
            get {
                return ResourceManager.GetString("tpAllgemein", resourceCulture);
            }
        }
        
        internal static string tpBelastung {
            get {
                return ResourceManager.GetString("tpBelastung", resourceCulture);
            }
        }
        
        internal static string tpEingabe {
            get {
                return ResourceManager.GetString("tpEingabe", resourceCulture);
            }
        }
        
        internal static string tpLasten {
            get {
                return ResourceManager.GetString("tpLasten", resourceCulture);
            }
        }
        
        internal static string tpProjekt {
            get {
                return ResourceManager.GetString("tpProjekt", resourceCulture);
            }
        }
        
        internal static string tpSystem {
            get {
                return ResourceManager.GetString("tpSystem", resourceCulture);
            }
        }
        
        internal static string tpVorgaben {
            get {
                return ResourceManager.GetString("tpVorgaben", resourceCulture);
            }
        }
        
        internal static string tsBtnBerechnen {
            get {
                return ResourceManager.GetString("tsBtnBerechnen", resourceCulture);
            }
        }
        
        internal static string tsBtnHilfe {
            get {
                return ResourceManager.GetString("tsBtnHilfe", resourceCulture);
            }
        }
        
        internal static string tsBtnNeu {
            get {
                return ResourceManager.GetString("tsBtnNeu", resourceCulture);
            }
        }
        
        internal static string tsBtnÖffnen {
            get {
                return ResourceManager.GetString("tsBtnÖffnen", resourceCulture);
            }
        }
        
        internal static string tsBtnSpeichern {
            get {
                return ResourceManager.GetString("tsBtnSpeichern", resourceCulture);
            }
        }
        
        internal static string tsDdMnuBtnNorm {
            get {
                return ResourceManager.GetString("tsDdMnuBtnNorm", resourceCulture);
            }
        }
        
        internal static string tsDdMnuBtnSprachauswahl {
            get {
                return ResourceManager.GetString("tsDdMnuBtnSprachauswahl", resourceCulture);
            }
        }
        
        internal static string tsMnuItmBearbeiten {
            get {
                return ResourceManager.GetString("tsMnuItmBearbeiten", resourceCulture);
            }
        }
        
        internal static string tsMnuItmBeenden {
            get {
                return ResourceManager.GetString("tsMnuItmBeenden", resourceCulture);
            }
        }
        
        internal static string tsMnuItmBerechnen {
            get {
                return ResourceManager.GetString("tsMnuItmBerechnen", resourceCulture);
            }
        }
        
        internal static string tsMnuItmDatei {
            get {
                return ResourceManager.GetString("tsMnuItmDatei", resourceCulture);
            }
        }
        
        internal static string tsMnuItmDrucken {
            get {
                return ResourceManager.GetString("tsMnuItmDrucken", resourceCulture);
            }
        }
        
        internal static string tsMnuItmExtras {
            get {
                return ResourceManager.GetString("tsMnuItmExtras", resourceCulture);
            }
        }
        
        internal static string tsMnuItmFirmenanschrift {
            get {
                return ResourceManager.GetString("tsMnuItmFirmenanschrift", resourceCulture);
            }
        }
        
        internal static string tsMnuItmHilfe {
            get {
                return ResourceManager.GetString("tsMnuItmHilfe", resourceCulture);
            }
        }
        
        internal static string tsMnuItmInfo {
            get {
                return ResourceManager.GetString("tsMnuItmInfo", resourceCulture);
            }
        }
        
        internal static string tsMnuItmInhalt {
            get {
                return ResourceManager.GetString("tsMnuItmInhalt", resourceCulture);
            }
        }
        
        internal static string tsMnuItmKontakt {
            get {
                return ResourceManager.GetString("tsMnuItmKontakt", resourceCulture);
            }
        }
        
        internal static string tsMnuItmNeu {
            get {
                return ResourceManager.GetString("tsMnuItmNeu", resourceCulture);
            }
        }
        
        internal static string tsMnuItmÖffnen {
            get {
                return ResourceManager.GetString("tsMnuItmÖffnen", resourceCulture);
            }
        }
        
        internal static string tsMnuItmOptionen {
            get {
                return ResourceManager.GetString("tsMnuItmOptionen", resourceCulture);
            }
        }
        
        internal static string tsMnuItmSpeichern {
            get {
                return ResourceManager.GetString("tsMnuItmSpeichern", resourceCulture);
            }
        }
        
        internal static string tsMnuItmSpeichernUnter {
            get {
                return ResourceManager.GetString("tsMnuItmSpeichernUnter", resourceCulture);
            }
        }
        
        internal static string tsMnuItmVoreinstellungen {
            get {
                return ResourceManager.GetString("tsMnuItmVoreinstellungen", resourceCulture);
            }
        }
        
        internal static string überprüfeAbstände {
            get {
                return ResourceManager.GetString("überprüfeAbstände", resourceCulture);
            }
        }
        
        internal static string unbenanntesProjekt {
            get {
                return ResourceManager.GetString("unbenanntesProjekt", resourceCulture);
            }
        }
        
        internal static string unterschDorne_KonstAbstand {
            get {
                return ResourceManager.GetString("unterschDorne_KonstAbstand", resourceCulture);
            }
        }
        
        internal static string verbindungstragfähigkeit {
            get {
                return ResourceManager.GetString("verbindungstragfähigkeit", resourceCulture);
            }
        }
        
        internal static string verbundtragwirkung {
            get {
                return ResourceManager.GetString("verbundtragwirkung", resourceCulture);
            }
        }
        
        internal static string VerschieblichkeitLängs {
            get {
                return ResourceManager.GetString("VerschieblichkeitLängs", resourceCulture);
            }
        }
        
        internal static string VerschieblichkeitLängsUndQuer {
            get {
                return ResourceManager.GetString("VerschieblichkeitLängsUndQuer", resourceCulture);
            }
        }
        
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        internal static string Vorderansicht {
            get {
                return ResourceManager.GetString("Vorderansicht", resourceCulture);
            }
        }
        
        internal static string vorhanden {
            get {
                return ResourceManager.GetString("vorhanden", resourceCulture);
            }
        }
        
        internal static string WeitereSituationen {
            get {
                return ResourceManager.GetString("WeitereSituationen", resourceCulture);
            }
        }
        
        internal static string wirtschaftlichereBewehrung {
            get {
                return ResourceManager.GetString("wirtschaftlichereBewehrung", resourceCulture);
            }
        }
        
        internal static string zusammenfassung {
            get {
                return ResourceManager.GetString("zusammenfassung", resourceCulture);
            }
        }
        
        internal static string zwangkraftQuerverschieblich {
            get {
                return ResourceManager.GetString("zwangkraftQuerverschieblich", resourceCulture);
            }
        }
    }
}

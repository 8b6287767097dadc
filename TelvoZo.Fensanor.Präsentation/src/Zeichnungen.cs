/*
 * Renders four technical drawings of a concrete joint with dowels onto Windows Forms picture boxes
 * with GDI+: a load diagram along the joint, the installation situation, a cross section and a
 * front view of the reinforcement. The model references passed to the constructor or to
 * SetNewSituation are read again on every draw call, so each drawing reflects the current objects.
 * In the load diagram, SkaliereZeichnungFugeLastbild sets an origin and scale fields that
 * ZeichneBelastung, ZeichneFuge and ZeichneDorne then read, so it has to run first. The Speichere
 * methods render the same drawings into bitmaps, save them as PNG files and crop three of them
 * with bounds that the drawing methods return. DXF output needs DXFOpenFile first, then the entity
 * methods, which the cross section and front view call while dxf_printing is set, and DXFCloseFile
 * last.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TelvoZo.Fensanor.Datenmodell;

using System.IO;



namespace TelvoZo.Fensanor.Präsentation
{
	/// <summary>
	/// Keeps the model references, the picture boxes and all pens, brushes and fonts for its
	/// lifetime. Fields such as fugenLänge, fugenHöhe, maxHöhe and höhenversatz carry results from
	/// one drawing call into later ones, so a method that reads them depends on what ran before it.
	/// </summary>
	public sealed class Zeichnungen
	{
		// Parameter
		private Fuge fuge;
		private Lastverlauf lastverlauf;
		private DornKonfiguration dornKonfig;
		private FugenTyp fugenTyp;
		private Situation situation;

		// GUI Elemente
		private PictureBox pbLasten;
		private PictureBox pbEinbausituation;
		private PictureBox pbVorderansicht;
		private PictureBox pbQuerschnitt;

		/// <summary>
		/// Reference size of the application window. The installation view, the cross section and
		/// the front view divide the picture-box size by these values to get their scale, and
		/// ZeichneDorne divides fugenHöhe by windowHeight for the plate size. The divisions are
		/// float divisions, so a zero here gives an infinite scale rather than an exception.
		/// </summary>
		private float windowHeight;
		private float windowWidth;

		// Constants
		private const int abstand5 = 5;
		private const int abstand10 = 10;
		private const int abstand15 = 15;
		private const int abstand20 = 20;

		// Zeichenflaechen (Breite)
		private float zeichenflächeBreite;
		/// <summary>
		/// Together with zeichenflächeBreite this holds the area left after the margins in the load
		/// diagram. SkaliereZeichnungFugeLastbild sets both, and the load and dowel methods reuse
		/// them. The installation, cross-section and front-view methods declare locals with the
		/// same names, which leave these fields untouched.
		/// </summary>
		private float zeichenflächeHöhe;

		// Abmessungen
		private float maxHöhe;
		/// <summary>
		/// Joint length in mm and the divisor that turns positions along the joint into pixels. The
		/// three public load-diagram entry points return early for a zero length before this is
		/// set, and ZeichneDorne and the load methods are reached only through them.
		/// </summary>
		private float maxLänge;
		/// <summary>
		/// Set by SkaliereZeichnungFugeLastbild and again by the cross-section and front-view
		/// methods, each time from PlattendickeMaßgebend_mm, so the value is the same whichever of
		/// them ran last.
		/// </summary>
		private float maßgebendePlattendicke;
		/// <summary>
		/// Largest point load and largest line load, set from outside before drawing. The larger of
		/// the two is added to the slab thickness to form maxHöhe, the common vertical range onto
		/// which both the thickness and the load heights are mapped.
		/// </summary>
		public float maxPunktlast;
		public float maxLinienlast;
		/// <summary>
		/// Path of the DXF file. DXFOpenFile, every entity method and DXFCloseFile each reopen this
		/// path, so it must not change between the first and the last of these calls.
		/// </summary>
		public string dxf_file_name;
		private float maxGesamtlast;

		// Zeichnungsgroessen
		private float fugenHöhe;
		/// <summary>
		/// Pixel width and height of the grey joint rectangle in the load diagram. The dowel and
		/// load methods use them to place labels and dimension lines relative to the joint. The
		/// installation view also reads them, so its values come from the last load-diagram call.
		/// </summary>
		private float fugenLänge;

		// Einbausituation
		private float platte1Höhe;
		/// <summary>
		/// Set anew at the start of each ZeichneEinbausituation call. The plate lengths are fixed
		/// there, the heights are half the real thicknesses, and the wall thickness comes from the
		/// joint.
		/// </summary>
		private float platte1Länge;
		private float platte2Höhe;
		private float platte2Länge;
		private float wanddicke;
		/// <summary>
		/// Line-load values at the left and right end of the joint, set from outside.
		/// ZeichneLinienlast uses them for the kN/m labels and the heights of its dimension marks,
		/// independently of the values of the load currently being drawn.
		/// </summary>
		private float maxQEdL, maxQEdR;
		public float MaxQEdL
		{
			get { return maxQEdL; }
			set { maxQEdL = value; }
		}
		public float MaxQEdR
		{
			get { return maxQEdR; }
			set { maxQEdR = value; }
		}

		/// <summary>
		/// While true, ZeichneDorne, ZeichneBelastung, ZeichneQuerschnitt and ZeichneVorderansicht
		/// return at once. The joint outline of the load diagram and the installation view are
		/// still drawn.
		/// </summary>
		private bool areValuesDirty;
		public bool AreValuesDirty
		{
			get { return areValuesDirty; }
			set { areValuesDirty = value; }
		}
		// Farben und Text

		Pen penSchwarzDick = new Pen(Color.Black, 5);
		/// <summary>
		/// Pens and brushes are created once per instance and shared by all drawings. Methods that
		/// switch a shared pen to dashed set it back to Solid right after, because later lines use
		/// the same pen solid.
		/// </summary>
		Pen penSchwarzMittel = new Pen(Color.Black, 2);
		Pen penSchwarzDünn2 = new Pen(Color.Black, 1.5f);
		Pen penSchwarzDünn = new Pen(Color.Black, 1);
		Pen penBlauDünn = new Pen(Color.DarkBlue, 1);
		Pen penRotMittel = new Pen(Color.Red, 2);
		/// <summary>
		/// These three pens get an arrow head at their end point in the constructor. A line drawn
		/// with one of them therefore points toward its second point argument.
		/// </summary>
		Pen penSchwarzMittelPfeil = new Pen(Color.Black, 2.5f);
		Pen penRotMittelPfeil = new Pen(Color.Red, 2.5f);
		Pen penSchwarzDünnPfeil = new Pen(Color.Black, 1);

		SolidBrush brushRotBewehrung = new SolidBrush(Color.FromArgb(233, 93, 117));
		SolidBrush brushGelbBewehrung = new SolidBrush(Color.FromArgb(251, 207, 87));
		SolidBrush brushGelbFüllungLasten = new SolidBrush(Color.FromArgb(251, 207, 87));
		SolidBrush brushDornGrau = new SolidBrush(Color.FromArgb(178, 180, 180));
		SolidBrush brushBetonGrau = new SolidBrush(Color.FromArgb(190, 190, 190));
		SolidBrush brushSchwarz = new SolidBrush(Color.Black);
		SolidBrush brushBlau = new SolidBrush(Color.DarkBlue);
		SolidBrush brushDunkelblau = new SolidBrush(Color.FromArgb(65, 105, 225));
		SolidBrush brushHellblau = new SolidBrush(Color.FromArgb(99, 184, 255));
		SolidBrush brushHellblauLight = new SolidBrush(Color.FromArgb(191, 239, 255));

		SolidBrush brushWeisserHintergrund = new SolidBrush(Color.White);



		/// <summary>
		/// Used for the labels in the load diagram and in the installation view.
		/// </summary>
		Font fontBeschriftung = new Font("Arial", 8, FontStyle.Regular);
		Font fontBeschriftungKlein = new Font("Arial", 8, FontStyle.Regular);

		// Konstruktor
		public Zeichnungen(Fuge fuge, Lastverlauf lastverlauf, DornKonfiguration dornKonfig, FugenTyp fugenTyp,
							Situation situation, PictureBox pbLasten, PictureBox pbEinbausituation,
							PictureBox pbVorderansicht, PictureBox pbQuerschnitt,
							float windowHeight, float windowWidth)
		{
			// Stores the references only, with no drawing or scaling. The window size given here
			// stays in use for every later scale calculation, because SetNewSituation does not
			// change it.
			this.fuge = fuge;
			this.lastverlauf = lastverlauf;
			this.dornKonfig = dornKonfig;
			this.fugenTyp = fugenTyp;
			this.situation = situation;

			this.pbLasten = pbLasten;
			this.pbEinbausituation = pbEinbausituation;
			this.pbVorderansicht = pbVorderansicht;
			this.pbQuerschnitt = pbQuerschnitt;

			this.windowHeight = windowHeight;
			this.windowWidth = windowWidth;

			// ZeichnePunktlast relies on the end cap: it ends its arrow on the joint's top edge,
			// so the head touches the joint.
			penSchwarzMittelPfeil.EndCap = LineCap.ArrowAnchor;
			penSchwarzDünnPfeil.EndCap = LineCap.ArrowAnchor;
			penRotMittelPfeil.EndCap = LineCap.ArrowAnchor;

			// Workaround for printing paper background
			brushWeisserHintergrund = new SolidBrush(Color.White);
		}

		// Methoden

		public void SetNewSituation(Fuge fuge, Lastverlauf lastverlauf, DornKonfiguration dornKonfig,
			FugenTyp fugenTyp, Situation situation)
		{
			// Swaps the model references without redrawing. The window size, the picture boxes and
			// values set from outside, such as maxPunktlast or MaxQEdL, keep their old values and
			// have to be updated separately if they changed.
			this.fuge = fuge;
			this.lastverlauf = lastverlauf;
			this.dornKonfig = dornKonfig;
			this.fugenTyp = fugenTyp;
			this.situation = situation;

		}

		public void ZeichneFugeMitBelastung(Graphics g, bool intern)
		{
			// A missing joint or a zero length ends the call before any scaling, because maxLänge,
			// taken from that length, divides every horizontal position.
			if (fuge == null || fuge.Länge_mm == 0) return;

			// Only an OverflowException is caught, for example from Convert.ToInt32 on an
			// out-of-range value. It ends the drawing silently with whatever was already painted,
			// and any other exception reaches the caller.
			try
			{
				// Margins are 150 px horizontally, split evenly by the translation, and a quarter
				// of the height plus 10 px vertically. An 800 x 400 box therefore leaves 650 x 290
				// px of drawing area.
				int drawingareaWidth = pbLasten.Width;
				int drawingareaHeight = pbLasten.Height;
				float abstandX = 150;
				float abstandY = drawingareaHeight / 4f + 10;

				// Must run before the three drawing calls, because it moves the origin and sets
				// every scale field they read.
				SkaliereZeichnungFugeLastbild(g, drawingareaHeight, drawingareaWidth, abstandX, abstandY);

				// Zeichnungen
				ZeichneBelastung(g);
				// The joint is painted after the loads, so its outline lies over the load baseline
				// at y = 0. The dowels come last, on top of the joint.
				ZeichneFuge(g);
				ZeichneDorne(g, intern);
			}
			catch (OverflowException)
			{
			}
		}

		public void ZeichneFugeMitBelastungOhneDorne(Graphics g, bool intern)
		{
			if (fuge == null || fuge.Länge_mm == 0) return;

			try
			{
				int drawingareaWidth = pbLasten.Width;
				int drawingareaHeight = pbLasten.Height;
				float abstandX = 150;
				// Without the extra 10 px that the dowel variant adds, a 400 px box gives
				// zeichenflächeHöhe 300 and an origin 230 px down, instead of 290 and 215.
				float abstandY = drawingareaHeight / 4f;

				SkaliereZeichnungFugeLastbild(g, drawingareaHeight, drawingareaWidth, abstandX, abstandY);

				// Zeichnungen
				ZeichneBelastung(g);
				ZeichneFuge(g);
			}
			catch (OverflowException)
			{
			}
		}

		/// <summary>
		/// The loads are not drawn here, but the scale still adds the maximum load to maxHöhe. The
		/// joint therefore keeps the height it has in the diagrams with loads.
		/// </summary>
		public void ZeichneFugeOhneBelastungMitDorn(Graphics g, bool intern)
		{
			if (fuge == null || fuge.Länge_mm == 0) return;

			try
			{
				int drawingareaWidth = pbLasten.Width;
				int drawingareaHeight = pbLasten.Height;
				float abstandY = drawingareaHeight / 4f;

				SkaliereZeichnungFugeLastbild(g, drawingareaHeight, drawingareaWidth, 150, abstandY);


				// Zeichnungen
				ZeichneFuge(g);
				ZeichneDorne(g, intern);
			}
			catch (OverflowException)
			{
			}
		}

		/// <summary>
		/// Moves the origin of g to the joint's top-left corner and derives the shared scale.
		/// Horizontally it uses zeichenflächeBreite / maxLänge pixels per mm. Vertically it uses
		/// zeichenflächeHöhe / maxHöhe pixels per unit, for the thickness in mm and the loads in kN
		/// alike. The translation stays on g, so every later coordinate in this diagram is relative
		/// to that corner.
		/// </summary>
		private void SkaliereZeichnungFugeLastbild(Graphics g,
			int drawingareaHeight, int drawingareaWidth, float abstandX, float abstandY)
		{
			zeichenflächeBreite = drawingareaWidth - abstandX;
			zeichenflächeHöhe = drawingareaHeight - abstandY;

			// With an 800 x 400 box and abstandY 110, the origin moves to (75, 290 - 55 - 20) =
			// (75, 215).
			g.TranslateTransform(abstandX / 2, zeichenflächeHöhe - abstandY / 2 - 20);

			maxGesamtlast = Math.Max(maxPunktlast, maxLinienlast);

			maßgebendePlattendicke = fuge.PlattendickeMaßgebend_mm;
			maxLänge = fuge.Länge_mm;
			// maxHöhe adds mm of thickness to kN of load to form one range: 250 mm plus 50 kN
			// gives 300, so with 290 px available a 50 kN load is drawn about 48 px tall. If the
			// thickness and both loads are zero, this is zero, and the float divisions below yield
			// infinity or NaN instead of throwing.
			maxHöhe = maßgebendePlattendicke + maxGesamtlast;

			// This reduces to zeichenflächeBreite, so the joint always spans the full drawing
			// width whatever its real length. The real length only affects where positions along
			// it land.
			fugenLänge = maxLänge * zeichenflächeBreite / maxLänge;
			// Half the thickness share of the height: 250 * 290 / 300 / 2 ≈ 121 px in the example
			// above.
			fugenHöhe = (maßgebendePlattendicke * zeichenflächeHöhe / maxHöhe) / 2;
		}


		/// <summary>
		/// Draws the joint as a grey rectangle from the origin, then two blue dimension chains: a
		/// vertical one to the right for the thickness and a horizontal one below for the length.
		/// Each chain ends in short bars with diagonal ticks.
		/// </summary>
		private void ZeichneFuge(Graphics g)
		{
			// Fuge
			g.FillRectangle(brushBetonGrau, 0, 0, fugenLänge, fugenHöhe);
			g.DrawRectangle(penSchwarzMittel, 0, 0, fugenLänge, fugenHöhe);

			// Länge der Fuge
			float verschiebungY = fugenHöhe + 20;
			PointF drawPoint = new PointF(fugenLänge / 2 - 20, verschiebungY - 2);
			// Shows the real length in metres, not the drawn width.
			g.DrawString("l = " + fuge.Länge_m + " m", fontBeschriftung, brushBlau, drawPoint);

			// Plattendicke
			float ypos = fugenHöhe - fugenHöhe / 2;
			// The thickness text sits at the rectangle's mid height and shows the full thickness
			// in mm, although the rectangle is drawn at half that vertical scale.
			int abstandX = 16;
			PointF drawPointh = new PointF(fugenLänge + abstandX, ypos - 10);
			PointF drawPointhMM = new PointF(fugenLänge + abstandX, ypos);
			g.DrawString("h" + " = ", fontBeschriftungKlein, brushBlau, drawPointh);
			g.DrawString(fuge.PlattendickeMaßgebend_mm + " mm", fontBeschriftungKlein, brushBlau, drawPointhMM);

			// The vertical dimension runs 10 px right of the joint, from its top edge to 10 px
			// below its bottom edge, with 10 px bars at both edges.
			PointF pvHoch = new PointF(fugenLänge + 10, 0);
			PointF pvTief = new PointF(fugenLänge + 10, fugenHöhe + 10);
			g.DrawLine(penBlauDünn, pvHoch, pvTief);

			PointF phHalbe = new PointF(fugenLänge + 5, fugenHöhe);
			PointF phHalbeEnd = new PointF(fugenLänge + 15, fugenHöhe);
			g.DrawLine(penBlauDünn, phHalbe, phHalbeEnd);
			PointF phOben = new PointF(fugenLänge + 5, 0);
			PointF phObenEnd = new PointF(fugenLänge + 15, 0);
			g.DrawLine(penBlauDünn, phOben, phObenEnd);

			// Each tick rises 6 px from left to right across a bar and is centred 3 px around the
			// edge line, as is usual for dimension marks.
			PointF p1a = new PointF(fugenLänge + 5, fugenHöhe + 6 - 3);
			PointF p1e = new PointF(fugenLänge + 15, fugenHöhe - 3);
			g.DrawLine(penBlauDünn, p1a, p1e);

			PointF p2a = new PointF(fugenLänge + 5, 0 + 3);
			PointF p2e = new PointF(fugenLänge + 15, 0 - 3);
			g.DrawLine(penBlauDünn, p2a, p2e);

			// Gesamtlänge der Fuge
			PointF plh = new PointF(0, verschiebungY + 5);
			// The horizontal length dimension sits 10 px below the label row and runs from 10 px
			// left to 10 px right of the joint. Vertical bars mark both ends of the joint.
			PointF plm = new PointF(-10, verschiebungY + 10);
			PointF plu = new PointF(0, verschiebungY + 15);
			PointF prh = new PointF(fugenLänge, verschiebungY + 5);
			PointF prm = new PointF(fugenLänge + 10, verschiebungY + 10);
			PointF pru = new PointF(fugenLänge, verschiebungY + 15);
			g.DrawLine(penBlauDünn, plm, prm);
			g.DrawLine(penBlauDünn, plh, plu);
			g.DrawLine(penBlauDünn, prh, pru);

			// Striche
			float verschiebungYF = verschiebungY + 7;
			// Ticks at both ends of the length dimension are 12 px wide and 6 px high, centred on
			// the line at verschiebungY + 10.
			PointF p1ao = new PointF(0 - 6, verschiebungYF + 6);
			PointF p1eo = new PointF(0 + 6, verschiebungYF);
			g.DrawLine(penBlauDünn, p1ao, p1eo);
			PointF p2ao = new PointF(fugenLänge - 6, verschiebungYF + 6);
			PointF p2eo = new PointF(fugenLänge + 6, verschiebungYF);
			g.DrawLine(penBlauDünn, p2ao, p2eo);
		}

		/// <summary>
		/// Draws each dowel's plate and bar at its position along the joint, with spacing and force
		/// labels. Positions use the shared horizontal scale. The plate size uses its own factor,
		/// derived from fugenHöhe and the window height.
		/// </summary>
		private void ZeichneDorne(Graphics g, bool intern)
		{
			// Abbruchbedingungen
			if (AreValuesDirty) return;
			// Stale values or an unchosen configuration end the call before anything is drawn,
			// including the dowel dimension line.
			if (dornKonfig == null || dornKonfig.IstDornKonfigGewählt == false) return;

			// Fuge
			float verschiebungY = fugenHöhe;

			// Gesamtlänge der Fuge
			PointF plm = new PointF(-10, verschiebungY + 10 + 5);
			// This dimension line lies 15 px below the joint, above the overall length line that
			// ZeichneFuge draws at fugenHöhe + 30. The dowel spacings and the total length
			// therefore appear on separate rows.
			PointF prm = new PointF(fugenLänge + 10, verschiebungY + 10 + 5);
			g.DrawLine(penBlauDünn, plm, prm);
			PointF plh = new PointF(0, verschiebungY + 10);
			PointF plu = new PointF(0, verschiebungY + 10 + 10);
			PointF prh = new PointF(fugenLänge, verschiebungY + 10);
			PointF pru = new PointF(fugenLänge, verschiebungY + 10 + 10);
			g.DrawLine(penBlauDünn, plh, plu);
			g.DrawLine(penBlauDünn, prh, pru);
			// Striche
			float verschiebungYF = verschiebungY + 10 + 2;
			PointF p1ao = new PointF(0 - 6, verschiebungYF + 6);
			PointF p1eo = new PointF(0 + 6, verschiebungYF);
			g.DrawLine(penBlauDünn, p1ao, p1eo);
			PointF p2ao = new PointF(fugenLänge - 6, verschiebungYF + 6);
			PointF p2eo = new PointF(fugenLänge + 6, verschiebungYF);
			g.DrawLine(penBlauDünn, p2ao, p2eo);

			// Each dowel's centre x is its Verlegeort, scaled like the joint length. With 650 px
			// for a 5000 mm joint that is 0.13 px per mm, so a dowel at 1000 mm lands at x = 130.
			foreach (Dorn dorn in dornKonfig.dorne)
			{
				float verlegeort_mm = dorn.Verlegeort_mm * zeichenflächeBreite / maxLänge;
				float achsabstand_mm = dorn.Achsabstand_mm * zeichenflächeBreite / maxLänge;
				float höheDornblech_mm = 0;
				float breiteDornblech_mm = 0;
				float höheDornSchwerpunkt_mm = 0;
				float lcWirkl = 0;
				// Only the choice between the N and Q dimensions follows the current dowel. The
				// values themselves come from the product of dorne[0], so every dowel is drawn
				// with the first dowel's plate.
				if (dorn.dornProdukt.IstLängstyp == true)
				{
					höheDornblech_mm = dornKonfig.dorne[0].dornProdukt.abmessung.HöheDreiecksblechN_mm;
					breiteDornblech_mm = dornKonfig.dorne[0].dornProdukt.abmessung.BreiteDreiecksblechN_mm;
					lcWirkl = dornKonfig.dorne[0].dornProdukt.mindestabstand.lcWirklichN_mm;
					höheDornSchwerpunkt_mm = dornKonfig.dorne[0].dornProdukt.abmessung.HöheDornSchwerpunktN_mm;
				}
				else
				{
					höheDornblech_mm = dornKonfig.dorne[0].dornProdukt.abmessung.HöheDreiecksblechQ_mm;
					breiteDornblech_mm = dornKonfig.dorne[0].dornProdukt.abmessung.BreiteDreiecksblechQ_mm;
					lcWirkl = dornKonfig.dorne[0].dornProdukt.mindestabstand.lcWirklichQ_mm;
					höheDornSchwerpunkt_mm = dornKonfig.dorne[0].dornProdukt.abmessung.HöheDornSchwerpunktQ_mm;
				}

				// The plate's corners are cut by zickZackVH, a tenth of its larger side.
				// zickZackVB = VH·√0.75 ≈ 0.866·VH is the height of an equilateral triangle with
				// side VH. A 160 x 120 mm plate gives VH = 16 and VB ≈ 13.9.
				float zickZackVH = (float)Math.Max(0.1F * höheDornblech_mm, 0.1F * breiteDornblech_mm);
				float zickZackVB = (float)Math.Sqrt(0.75 * Math.Pow(zickZackVH, 2));
				// swhenkelVY is 0, so every term it multiplies drops out of the corner coordinates
				// below.
				float swhenkelVY = 0;
				float platte2Länge = fugenLänge;
				float platte1Höhe = fugenHöhe;
				// The plate scale factor is twice fugenHöhe per window-height pixel. With
				// fugenHöhe 121 and windowHeight 800 that is about 0.30, so a 160 mm plate spans
				// (160 - 16) · 0.30 ≈ 43 px between its outer cut points.
				float platte1zuHöheDornblech = (platte1Höhe / windowHeight) * 2;
				float platte2zuHöheDornblech = platte1zuHöheDornblech;
				float platte1zuBreiteDornblech = platte2zuHöheDornblech;
				// platte2zuBreiteDornblech is 0.03 larger than faktor and is used only for the
				// downward shift by the centroid height in vertikalVerschiebung.
				float platte2zuBreiteDornblech = platte1zuHöheDornblech + 0.03F;

				// Converted to int, so durchmesserDorn / 2 in the circle code below is integer
				// division. A 25 mm bar gives a half of 12, not 12.5.
				int durchmesserDorn = Convert.ToInt32(dornKonfig.dorne[0].dornProdukt.mindestabstand.DurchmesserDorn_mm);
				// The plate's base line lies at half the joint height plus the scaled centroid
				// height. The apex rises höheDornblech·faktor above that base line.
				float vertikalVerschiebung = platte1Höhe / 2 + höheDornSchwerpunkt_mm * platte2zuBreiteDornblech;
				float faktor = platte1zuBreiteDornblech;

				// Eckpunkte des Dreiecksblechs
				PointF pUntenLinks = new PointF(verlegeort_mm - (breiteDornblech_mm / 2 - zickZackVH) * faktor, vertikalVerschiebung - swhenkelVY * faktor);
				PointF pUntenRechts = new PointF(verlegeort_mm + (breiteDornblech_mm / 2 - zickZackVH) * faktor, vertikalVerschiebung - swhenkelVY * faktor);
				PointF pRechtsOben = new PointF(verlegeort_mm + (breiteDornblech_mm / 2 - zickZackVH / 2) * faktor, vertikalVerschiebung - zickZackVB * faktor - swhenkelVY * faktor);
				PointF pObenRechts = new PointF(verlegeort_mm + zickZackVH / 2 * faktor, vertikalVerschiebung - (höheDornblech_mm - zickZackVB) * faktor - swhenkelVY * faktor);
				PointF pObenLinks = new PointF(verlegeort_mm - zickZackVH / 2 * faktor, vertikalVerschiebung - (höheDornblech_mm - zickZackVB) * faktor - swhenkelVY * faktor);
				PointF pLinksOben = new PointF(verlegeort_mm - (breiteDornblech_mm / 2 - zickZackVH / 2) * faktor, vertikalVerschiebung - zickZackVB * faktor - swhenkelVY * faktor);
				PointF pEckeRechts = new PointF(verlegeort_mm + (breiteDornblech_mm / 2 - zickZackVH / 2) * faktor, vertikalVerschiebung - zickZackVB / 2 * faktor - swhenkelVY * faktor);
				PointF pEckeOben = new PointF(verlegeort_mm, vertikalVerschiebung - (höheDornblech_mm - zickZackVH / 2) * faktor - swhenkelVY * faktor);
				PointF pEckeLinks = new PointF(verlegeort_mm - (breiteDornblech_mm / 2 - zickZackVH / 2) * faktor, vertikalVerschiebung - zickZackVB / 2 * faktor - swhenkelVY * faktor);

				// Dreieck
				PointF[] dreieckPoints = { pUntenLinks, pUntenRechts, pRechtsOben, pObenRechts, pObenLinks, pLinksOben };
				// Each corner array is cut end, tip, cut end. FillClosedCurve and DrawCurve pass a
				// cardinal spline through the three points, which rounds the cut corner through
				// its tip.
				PointF[] eckeRechts = { pUntenRechts, pEckeRechts, pRechtsOben };
				PointF[] eckeOben = { pObenRechts, pEckeOben, pObenLinks };
				PointF[] eckeLinks = { pLinksOben, pEckeLinks, pUntenLinks };

				// Dowels marked IstDornKonstruktiv get a light blue fill, all others light grey.
				// The rounded corners below are always light grey.
				if (!dorn.IstDornKonstruktiv)
					g.FillPolygon(brushLightgray, dreieckPoints);
				else
					g.FillPolygon(brushHellblau, dreieckPoints);
				// Only the three long edges are stroked as straight lines. The cut corners get
				// their outline from the curves below.
				g.DrawLine(penSchwarzDünn, pUntenLinks, pUntenRechts);
				g.DrawLine(penSchwarzDünn, pRechtsOben, pObenRechts);
				g.DrawLine(penSchwarzDünn, pObenLinks, pLinksOben);

				// Abgerundete Ecken
				g.FillClosedCurve(brushLightgray, eckeRechts);
				g.FillClosedCurve(brushLightgray, eckeOben);
				g.FillClosedCurve(brushLightgray, eckeLinks);

				g.DrawCurve(penSchwarzDünn, eckeRechts);
				g.DrawCurve(penSchwarzDünn, eckeOben);
				g.DrawCurve(penSchwarzDünn, eckeLinks);

				// Dorn (Kreis) 
				g.FillEllipse(Brushes.DarkGray, verlegeort_mm - durchmesserDorn / 2 * faktor, platte1Höhe / 2
					+ (höheDornblech_mm / 2 - höheDornblech_mm / 3 - durchmesserDorn / 2)
					* faktor - swhenkelVY * faktor, durchmesserDorn * faktor,
					durchmesserDorn * faktor);
				// Uses the same box as the fill above. For even diameters the centre lies (h/2 -
				// h/3)·faktor = h/6·faktor below the joint's mid height, where h is the plate
				// height. Unlike the plate, the circle does not move with the centroid shift.
				g.DrawEllipse(penSchwarzDünn, verlegeort_mm - durchmesserDorn / 2 * faktor, platte1Höhe / 2
					+ (höheDornblech_mm / 2 - höheDornblech_mm / 3 - durchmesserDorn / 2)
					* faktor - swhenkelVY * faktor, durchmesserDorn * faktor,
					durchmesserDorn * faktor);

				// Maßangabe AchsabstandRand und Achsabstand
				if (dorn.DornID == 0)							// Bei erstem Dorn: Maßangabe AchsabstandRand
				{
					// The edge-distance label sits halfway between the joint start and the first
					// dowel, 3 px below the joint.
					PointF pointAchsabstandRand = new PointF(verlegeort_mm / 2 - 20, verschiebungY + 3);
					g.DrawString(dorn.AchsabstandRand_mm.ToString("0"), fontBeschriftung, brushBlau, pointAchsabstandRand);

					// Querkraft an der Stelle des ersten Dorns: 
					PointF querkraftpoint1 = new PointF(verlegeort_mm + 10, verschiebungY - 25);
					g.DrawString(dorn.VEd.ToString("0.0") + " kN", fontBeschriftung, brushBlau, querkraftpoint1);
				}

				// The labels are keyed on DornID, not on the loop position, so they assume IDs run
				// 0 to Count - 1. For the last dowel, the edge distance with its unit goes right
				// of it. Every other dowel takes the else branch and gets a spacing label and its
				// force, including the first of several dowels. That dowel therefore also receives
				// both labels from the first block, with its force text landing twice on the same
				// point.
				if (dorn.DornID == dornKonfig.dorne.Count - 1) // Bei letztem Dorn: Maßangabe AchsabstandRand
				{
					// The offset for the right edge-distance label is half of the last dowel's own
					// Achsabstand.
					PointF pointAchsabstandRand = new PointF(verlegeort_mm + achsabstand_mm / 2 - 20, verschiebungY + 3);
					g.DrawString(dorn.AchsabstandRand_mm.ToString("0") + " [mm]", fontBeschriftung, brushBlau, pointAchsabstandRand);

					//Querkraft an der Stelle des letzten Dorns: 
					PointF querkraftpoint2 = new PointF(verlegeort_mm + 10, verschiebungY - 25);
					g.DrawString(dorn.VEd.ToString("0.0") + " kN", fontBeschriftung, brushBlau, querkraftpoint2);
				}
				else
				{
					PointF pointAchsabstand = new PointF(verlegeort_mm + achsabstand_mm / 2 - 20f, verschiebungY + 3);
					g.DrawString(dorn.Achsabstand_mm.ToString("0"), fontBeschriftung, brushBlau, pointAchsabstand);

					//Querkraft an der Stelle des Dorns: 
					PointF querkraftpoint2 = new PointF(verlegeort_mm + 10, verschiebungY - 25);
					g.DrawString(dorn.VEd.ToString("0.0") + " kN", fontBeschriftung, brushBlau, querkraftpoint2);
				}

				// Striche für Maßangabe AchsabstandRand/Achsabstand
				PointF pStrichOben = new PointF(verlegeort_mm + 2, verschiebungY + 10);
				PointF pStrichUnten = new PointF(verlegeort_mm + 2, verschiebungY + 20);
				g.DrawLine(penBlauDünn, pStrichOben, pStrichUnten);

				PointF pSchrägAnfang = new PointF(verlegeort_mm + 2 - 6, verschiebungYF + 6);
				PointF pSchrägEnde = new PointF(verlegeort_mm + 2 + 6, verschiebungYF);
				g.DrawLine(penBlauDünn, pSchrägAnfang, pSchrägEnde);
			}
		}

		/// <summary>
		/// Two passes over the same list draw the filled line loads before the point loads, so the
		/// arrows stay visible over the filled areas. Types are matched by their exact full type
		/// name, so any other Last type, subclasses included, is skipped.
		/// </summary>
		private void ZeichneBelastung(Graphics g)
		{
			if (lastverlauf == null || AreValuesDirty) return;

			// zuerst Linienlast
			foreach (Last _last in lastverlauf.last)
			{
				String typ = Convert.ToString(_last.GetType());
				if (typ == "TelvoZo.Fensanor.Datenmodell.Linienlast")
					ZeichneLinienlast(g, _last);
			}

			// dann Pfeillast drüber
			foreach (Last _last in lastverlauf.last)
			{
				String typ = Convert.ToString(_last.GetType());
				if (typ == "TelvoZo.Fensanor.Datenmodell.Punktlast")
					ZeichnePunktlast(g, _last);
			}
		}

		/// <summary>
		/// Draws one point load as a red arrow from above down to y = 0 at the resultant's
		/// position. The arrow length uses the same vertical scale as the thickness, so 50 kN with
		/// 290 px over 300 units is about 48 px.
		/// </summary>
		private void ZeichnePunktlast(Graphics g, Last _last)
		{
			// This local shadows the public field of the same name, which stays unchanged.
			float maxPunktlast = (_last.LastResultierende() * zeichenflächeHöhe / maxHöhe);
			float position = _last.OrtResultierende() * zeichenflächeBreite / maxLänge;

			// Einzellast
			PointF point1e = new PointF(position, 0 - maxPunktlast);
			PointF point2s = new PointF(position, 0);
			g.DrawLine(penRotMittelPfeil, point1e, point2s);

			// Last und  Einheit
			PointF drawPoint1e = new PointF(position, (-fugenHöhe - maxPunktlast + 10));

			// The label starts at -fugenHöhe - length + 10, which is fugenHöhe - 10 px above the
			// arrow tail.
			g.DrawString(_last.LastResultierende().ToString("0.0") + " kN", fontBeschriftungKlein, brushBlau, drawPoint1e);
		}

		/// <summary>
		/// Draws one line load as a yellow area with a red outline between its start and end
		/// position, with heights from its own left and right values. The labels and dimension
		/// marks after it use MaxQEdL and MaxQEdR instead, so with several line loads they are
		/// drawn again at the same place for each one.
		/// </summary>
		private void ZeichneLinienlast(Graphics g, Last _last)
		{
			float startPositionIndex = _last.getOrtAnfang();
			float endPositionIndex = _last.getOrtEnde();

			float linienlastStartIndex = _last.getQEdL();
			float linienlastEndIndex = _last.getQEdR();

			// Relativ zur Breite ergeben sich für "l"
			float startPosition = (startPositionIndex * zeichenflächeBreite / maxLänge);
			// A load from 1000 to 3000 mm on a 5000 mm joint drawn 650 px wide spans x = 130 to
			// 390.
			float endPosition = (endPositionIndex * zeichenflächeBreite / maxLänge);

			// Relativ zur Hoehe ergeben sich für "h"
			float linienlastStart = (linienlastStartIndex * zeichenflächeHöhe / maxHöhe);
			// These heights use the vertical scale shared with the point loads, so 20 kN/m is
			// drawn as tall as a 20 kN point load.
			float linienlastEnd = (linienlastEndIndex * zeichenflächeHöhe / maxHöhe);
			float maxlinienlastStart = (MaxQEdL * zeichenflächeHöhe / maxHöhe);
			float maxlinienlastEnd = (MaxQEdR * zeichenflächeHöhe / maxHöhe);

			// Rechteck
			PointF pH1 = new PointF(startPosition, 0 - linienlastStart);
			PointF p1 = new PointF(startPosition, 0 + 0);
			PointF pH = new PointF(endPosition, 0 - linienlastEnd);
			PointF p = new PointF(endPosition, 0 + 0);

			// Füllung
			PointF L1 = new PointF(startPosition, 0 - linienlastStart - 2);
			PointF L2 = new PointF(endPosition, 0 - linienlastEnd - 2);

			// Polygon order: baseline at the start, load height at the start, 2 px higher at the
			// start, 2 px higher at the end, load height at the end, baseline at the end. The
			// outline therefore steps 2 px above each load value and back.
			PointF[] swhenkelPoints = { p1, pH1, L1, L2, pH, p };
			g.FillPolygon(brushGelbFüllungLasten, swhenkelPoints);
			g.DrawPolygon(penRotMittel, swhenkelPoints);

			// Werte in kN/m
			float ypos = fugenHöhe - fugenHöhe / 2;
			// The kN/m texts sit 65 px left of the joint and 14 px right of its end, 30 px above
			// the joint's mid height.
			PointF drawPoint1 = new PointF(0 - 65, ypos - 30);
			PointF drawPoint2 = new PointF(fugenLänge + 14, ypos - 30);
			g.DrawString(MaxQEdL.ToString("0.0") + " kN/m", fontBeschriftungKlein, brushBlau, drawPoint1);
			g.DrawString(MaxQEdR.ToString("0.0") + " kN/m", fontBeschriftungKlein, brushBlau, drawPoint2);


			// Linien Erster Strich
			PointF p1hClse = new PointF(0 - 10, 0 - maxlinienlastStart - 10);
			// The left dimension at x = -10 runs from 10 px above the MaxQEdL height down to 10 px
			// below the joint top. It has bars and ticks at y = 0 and at that height.
			PointF p1tClse = new PointF(0 - 10, 0 + 10);
			g.DrawLine(penBlauDünn, p1hClse, p1tClse);

			// Striche
			PointF p1rh = new PointF(0 - 5, 0);
			PointF p1rt = new PointF(0 - 15, 0);
			g.DrawLine(penBlauDünn, p1rh, p1rt);
			PointF p1lh = new PointF(0 - 5, 0 - maxlinienlastStart);
			PointF p1lt = new PointF(0 - 15, 0 - maxlinienlastStart);
			g.DrawLine(penBlauDünn, p1lh, p1lt);

			// Striche Untersichten
			PointF p1ao = new PointF(0 - 5, 0 - maxlinienlastStart - 3);
			PointF p1eo = new PointF(0 - 15, 0 - maxlinienlastStart + 6 - 3);
			g.DrawLine(penBlauDünn, p1ao, p1eo);
			PointF p2ao = new PointF(0 - 5, 0 - 3);
			PointF p2eo = new PointF(0 - 15, 0 + 3);
			g.DrawLine(penBlauDünn, p2ao, p2eo);

			// Linien Zweiter Strich
			PointF p2hClse = new PointF(fugenLänge + 10, 0 - maxlinienlastEnd - 10);
			// The right dimension at fugenLänge + 10 stops at y = 0 and has a bar and a tick only
			// at the MaxQEdR height.
			PointF p2tClse = new PointF(fugenLänge + 10, 0 + 0);
			g.DrawLine(penBlauDünn, p2hClse, p2tClse);

			// Striche
			PointF p2rh = new PointF(fugenLänge + 5, 0 - maxlinienlastEnd);
			PointF p2rt = new PointF(fugenLänge + 15, 0 - maxlinienlastEnd);
			g.DrawLine(penBlauDünn, p2rh, p2rt);

			// Striche Untersichten
			PointF p1ato = new PointF(fugenLänge + 5, 0 - maxlinienlastEnd + 6 - 3);
			PointF p1eto = new PointF(fugenLänge + 15, 0 - maxlinienlastEnd - 3);
			g.DrawLine(penBlauDünn, p1ato, p1eto);
		}


		/// <summary>
		/// Draws two slabs, or a slab and a wall when IstDornWandtyp is true, side by side with the
		/// joint gap between them, plus a rectangle for the dowel plate and the dimension labels.
		/// Plate lengths are fixed at 1200 mm and heights are half the real thicknesses, all scaled
		/// by the smaller ratio of picture box to window size. The return value and the two out
		/// values are the right, top and bottom crop edges used by
		/// SpeichereZeichnungEinbausituation.
		/// </summary>
		public int ZeichneEinbausituation(Graphics g, bool intern, out int cropObenY, out int cropUntenY)
		{
			bool dornAnVerbreiterterWand = IstDornWandtyp(situation);
			int drawingareaWidth = pbEinbausituation.Width;
			int cropRechtsX = drawingareaWidth;
			int drawingareaHeight = pbEinbausituation.Height;
			cropObenY = 0;
			cropUntenY = drawingareaHeight;
			float abstandY = 150;

			// Längenmaße auf Zeichenfläche angepasst
			platte1Länge = 1200;
			platte1Höhe = fuge.PlattendickeLinks_mm / 2f;
			platte2Länge = platte1Länge;
			platte2Höhe = fuge.PlattendickeRechts_mm / 2f;
			// For wall types the second height takes the first plate's value. It then enters the
			// height comparison that places the dowel plate rectangle below.
			if (dornAnVerbreiterterWand == true) platte2Höhe = platte1Höhe; // bei Wandtyp

			wanddicke = fuge.Wanddicke_mm;
			// Assigns the field, halved like the plate heights. No other method reads it.
			höhenversatz = fuge.Höhenversatz_mm / 2f;
			float fugenöffnung = fuge.MaxFugenöffnung_mm;

			// Skalieren 
			float zeichenflächeHöhe = drawingareaHeight / windowHeight * 1;
			float zeichenflächeBreite = drawingareaWidth / windowWidth * 1;
			// The scale is the smaller ratio of picture box to window size: a 600 x 300 box in a
			// 1200 x 800 window gives min(0.375, 0.5) = 0.375.
			float skalierung = Math.Min(zeichenflächeHöhe, zeichenflächeBreite);
			float höhenversatzSkal = skalierung;
			float skalierungSchmalblech = skalierung;

			// The taller half height plus the halved offset. It is used only to centre the group
			// vertically.
			float maxHöhe = Math.Max(platte1Höhe, platte2Höhe) + höhenversatz;

			int menuoffsetY = Convert.ToInt32(drawingareaHeight / 2f);

			// Moves the origin 75 px right and up from the box's middle by half the scaled
			// maxHöhe, which centres the group vertically. The translation stays on g for all
			// later coordinates.
			g.TranslateTransform(abstandY / 2, menuoffsetY - maxHöhe / 2 * höhenversatzSkal);
			// platte 1
			float plat1x = 0;
			// Plate 1 is 600 mm scaled minus 10 px wide, which is 215 px at scale 0.375.
			float ZplatteL = platte1Länge / 2 * skalierung - 10;
			float plat1y = 0;
			float ZplatteH = platte1Höhe * höhenversatzSkal;
			g.FillRectangle(brushBetonGrau, plat1x, plat1y, ZplatteL, ZplatteH);
			g.DrawRectangle(penW2Black, plat1x, plat1y, ZplatteL, ZplatteH);

			// platte 2
			float plat2x = platte1Länge / 2 * skalierung + fugenöffnung * skalierung - 10;
			float ZplatteLi = platte2Länge / 2 * skalierung - 10;
			// Plate 2 is shifted down by the halved height offset.
			float plat2y = höhenversatz * höhenversatzSkal;
			float ZplatteHe = platte2Höhe * höhenversatzSkal;
			// The wall rectangle, used only for wall types, starts 10 px above plate 1, is 20 px
			// taller than it and is half the wall thickness wide.
			float pos2y = plat1y - 10;
			float ZwandH = (platte1Höhe * höhenversatzSkal) + 20;
			if (!dornAnVerbreiterterWand)
			{
				g.FillRectangle(brushBetonGrau, plat2x, plat2y, ZplatteLi, ZplatteHe);
				g.DrawRectangle(penW2Black, plat2x, plat2y, ZplatteLi, ZplatteHe);
			}
			else
			{
				g.FillRectangle(brushBetonGrau, plat2x, pos2y, wanddicke / 2 * höhenversatzSkal, ZwandH);
				g.DrawRectangle(penW2Black, plat2x, pos2y, wanddicke / 2 * höhenversatzSkal, ZwandH);
			}

			// Mittellinien
			PointF phClsePos = new PointF(plat1x, ZplatteH + 20);
			PointF ptClsePos = new PointF(plat1x, plat1y - 20);
			g.DrawLine(penW2SlabLightGray, phClsePos, ptClsePos);
			penW2Black.DashStyle = DashStyle.Dash;
			g.DrawLine(penW2Black, phClsePos, ptClsePos);
			penW2Black.DashStyle = DashStyle.Solid;
			if (!dornAnVerbreiterterWand)
			{
				PointF phClsePosrPlat = new PointF(plat2x + (platte2Länge / 2 * skalierung) - 10, plat2y - 20);
				PointF ptClsePosrPlat = new PointF(plat2x + (platte2Länge / 2 * skalierung) - 10, ZplatteHe + höhenversatz * höhenversatzSkal + 20);
				g.DrawLine(penW2SlabLightGray, phClsePosrPlat, ptClsePosrPlat);
				penW2Black.DashStyle = DashStyle.Dash;
				g.DrawLine(penW2Black, phClsePosrPlat, ptClsePosrPlat);
				penW2Black.DashStyle = DashStyle.Solid;
			}
			else
			{
				// For a wall, the dashed lines run horizontally across its top and bottom ends, 10
				// px beyond each side.
				PointF phWandl = new PointF(plat2x - 10, pos2y);
				PointF ptWandl = new PointF(plat2x + (wanddicke / 2 * höhenversatzSkal) + 10, pos2y);
				g.DrawLine(penW2SlabLightGray, phWandl, ptWandl);
				penW2Black.DashStyle = DashStyle.Dash;
				g.DrawLine(penW2Black, phWandl, ptWandl);
				penW2Black.DashStyle = DashStyle.Solid;
				PointF phWandr = new PointF(plat2x - 10, pos2y + ZwandH);
				PointF ptWandr = new PointF(plat2x + (wanddicke / 2 * höhenversatzSkal) + 10, pos2y + ZwandH);
				g.DrawLine(penW2SlabLightGray, phWandr, ptWandr);
				penW2Black.DashStyle = DashStyle.Dash;
				g.DrawLine(penW2Black, phWandr, ptWandr);
				penW2Black.DashStyle = DashStyle.Solid;
			}

			// Bemaßungen
			int cX = Convert.ToInt32(16f);
			float betondeckung = 105F;
			float achsabstand = 75F;
			int dornHöhe = 140;
			float Hd = (betondeckung + achsabstand);

			int hdht5 = Convert.ToInt32(dornHöhe / 2f);

			float minHöhePlatte = Math.Min(platte1Höhe, platte2Höhe) / 2;
			PointF pizeich;
			// The rectangle is always centred on the middle of the joint gap horizontally, and its
			// vertical position depends on three cases. If plate 1 is lower than plate 2 plus the
			// offset, it goes a quarter of the governing thickness below the offset. Otherwise, if
			// plate 1 is thicker, it goes half of plate 2's height below the offset. In the
			// remaining case it goes at half of plate 1's height, lowered by half the offset when
			// there is one. Subtracting half of cX makes each value the rectangle's centre.
			if (platte1Höhe < platte2Höhe + höhenversatz)
			{
				pizeich = new PointF(platte1Länge / 2 * skalierung + fugenöffnung / 2 * skalierung - 10 - Hd / 2 * skalierungSchmalblech,
					fuge.PlattendickeMaßgebend_mm / 4 * höhenversatzSkal + höhenversatz * höhenversatzSkal - cX / 2 * skalierungSchmalblech);
			}
			else if (platte1Höhe > platte2Höhe)
			{
				pizeich = new PointF(platte1Länge / 2 * skalierung + fugenöffnung / 2 * skalierung - 10 - Hd / 2 * skalierungSchmalblech,
					platte2Höhe / 2 * höhenversatzSkal + höhenversatz * höhenversatzSkal - cX / 2 * skalierungSchmalblech);
			}
			else
			{
				// Wenn Höhenversatz >0, dann Schmalblechlage weiter unten anzeigen (zusätzlich zu Höhenversatz)
				if (höhenversatz > 0)
					pizeich = new PointF(platte1Länge / 2 * skalierung + fugenöffnung / 2 * skalierung - 10 - Hd / 2 * skalierungSchmalblech,
						platte1Höhe / 2 * höhenversatzSkal + höhenversatz / 2 * höhenversatzSkal - cX / 2 * skalierungSchmalblech);
				else
					pizeich = new PointF(platte1Länge / 2 * skalierung + fugenöffnung / 2 * skalierung - 10 - Hd / 2 * skalierungSchmalblech,
						platte1Höhe / 2 * höhenversatzSkal - cX / 2 * skalierungSchmalblech);
			}

			// Rounded to whole pixels before filling and outlining, so the fill and the border
			// cover the same pixels.
			RectangleF schmalblechRectangle = new RectangleF(pizeich,
				new SizeF(Hd * skalierung, cX * höhenversatzSkal));
			g.FillRectangle(brushLightgray, Rectangle.Round(schmalblechRectangle));
			g.DrawRectangle(penW1Black, Rectangle.Round(schmalblechRectangle));

			// Maßangaben Plattendicken
			PointF drawPoint1u = new PointF(0 - 65, (plat1y + platte1Höhe / 2 * höhenversatzSkal - 10));
			// The h1 label sits 65 px left of plate 1 at its mid height and shows the full left
			// thickness, not the halved drawing value.
			PointF drawPoint2u = new PointF(0 - 65, (plat1y + platte1Höhe / 2 * höhenversatzSkal));
			g.DrawString("h1 = ", fontBeschriftungKlein, brushBlau, drawPoint1u);
			g.DrawString(fuge.PlattendickeLinks_mm + " mm", fontBeschriftungKlein, brushBlau, drawPoint2u);

			PointF drawPoint3u = new PointF(plat2x + (platte2Länge / 2 * skalierung) + 15, (plat2y + platte2Höhe / 2 * höhenversatzSkal - 10));
			PointF drawPoint4u = new PointF(plat2x + (platte2Länge / 2 * skalierung) + 15, (plat2y + platte2Höhe / 2 * höhenversatzSkal));
			// For wall types the h2 label is replaced by the wall thickness, written below the
			// wall near the middle of its width.
			if (!dornAnVerbreiterterWand)
			{
				g.DrawString("h2 = ", fontBeschriftungKlein, brushBlau, drawPoint3u);
				g.DrawString(fuge.PlattendickeRechts_mm + " mm", fontBeschriftungKlein, brushBlau, drawPoint4u);
			}
			else
			{
				string hString = "hw = " + fuge.Wanddicke_mm + " mm";
				PointF hsp = new PointF(plat2x + (wanddicke / 2) * skalierung / 2 - 35,
				pos2y + ZwandH + 12);
				g.DrawString(hString, fontBeschriftungKlein, brushBlau, hsp);
			}

			float verschiebung = fugenHöhe * höhenversatzSkal - fugenHöhe / 2 * höhenversatzSkal;
			PointF drawPoint = new PointF(fugenLänge * skalierung, verschiebung - 10);

			// Versatz
			if (höhenversatz != 0)
			{
				// The offset label appears only for a nonzero offset and shows the model's full
				// value, not the halved one.
				PointF drawPoint5u = new PointF(plat2x + (platte2Länge / 2 * skalierung) + 15, höhenversatz / 2 * höhenversatzSkal - 5);
				g.DrawString("hy = " + fuge.Höhenversatz_mm + " mm", fontBeschriftung, brushBlau, drawPoint5u);
			}

			// Fuge Mitte Text
			PointF fugeMitte = new PointF(plat2x - 30, -35);
			// The opening label starts 30 px left of plate 2 and 35 px above the top.
			g.DrawString("z" + " = " + fuge.MaxFugenöffnung_mm + " mm", fontBeschriftung, brushBlau, fugeMitte);

			// Bemassungslinie Platte 1
			PointF fugeMitteh = new PointF(0 - 20, ZplatteH + 10);
			// The plate 1 thickness dimension at x = -20 runs 10 px beyond both edges, with bars
			// and ticks at the top and bottom edges.
			PointF fugeMittet = new PointF(0 - 20, plat1y - 10);
			PointF fugeMitteo = new PointF(0 - 25, plat1y);
			PointF fugeMitteu = new PointF(0 - 15, plat1y);
			PointF fugeMitteo2 = new PointF(0 - 25, ZplatteH);
			PointF fugeMitteu2 = new PointF(0 - 15, ZplatteH);
			g.DrawLine(penBlauDünn, fugeMitteh, fugeMittet);
			g.DrawLine(penBlauDünn, fugeMitteo, fugeMitteu);
			g.DrawLine(penBlauDünn, fugeMitteo2, fugeMitteu2);
			PointF fugeMitteo1a = new PointF(0 - 25, plat1y + 3);
			PointF fugeMitteo1e = new PointF(0 - 15, plat1y - 3);
			g.DrawLine(penBlauDünn, fugeMitteo1a, fugeMitteo1e);
			PointF fugeMitteu1a = new PointF(0 - 25, ZplatteH + 3);
			PointF fugeMitteu1e = new PointF(0 - 15, ZplatteH - 3);
			g.DrawLine(penBlauDünn, fugeMitteu1a, fugeMitteu1e);

			// Zielstrich Höhenversatz
			float zplatte2Position = plat2x + platte2Länge / 2 * skalierung - 10;
			// zplatte2Position is plate 2's right edge. For slabs, a dimension 20 px right of it
			// spans plate 2's full height, with bars and ticks at both ends. For walls, a
			// horizontal dimension 10 px below the wall spans its drawn width instead.
			if (!dornAnVerbreiterterWand)
			{
				PointF hoehenversatzM = new PointF(zplatte2Position + 20, plat2y - 10);
				PointF hoehenversatzm = new PointF(zplatte2Position + 20, ZplatteHe + höhenversatz * höhenversatzSkal + 10);

				PointF hoehenversatzMs = new PointF(zplatte2Position + 25, plat2y);
				PointF hoehenversatzMe = new PointF(zplatte2Position + 15, plat2y);
				PointF hoehenversatzms = new PointF(zplatte2Position + 25, ZplatteHe + höhenversatz * höhenversatzSkal);
				PointF hoehenversatzme = new PointF(zplatte2Position + 15, ZplatteHe + höhenversatz * höhenversatzSkal);

				g.DrawLine(penBlauDünn, hoehenversatzM, hoehenversatzm); // Linie des Maßes
				g.DrawLine(penBlauDünn, hoehenversatzMs, hoehenversatzMe); // obere Waagrechte des Maßes
				g.DrawLine(penBlauDünn, hoehenversatzms, hoehenversatzme); // untere Waagrechte des Maßes

				PointF hoehenversatzMss = new PointF(zplatte2Position + 25, plat2y - 3);
				PointF hoehenversatzMee = new PointF(zplatte2Position + 15, plat2y + 3);
				g.DrawLine(penBlauDünn, hoehenversatzMss, hoehenversatzMee);
				PointF hoehenversatzmss = new PointF(zplatte2Position + 25, ZplatteHe + höhenversatz * höhenversatzSkal - 3);
				PointF hoehenversatzmee = new PointF(zplatte2Position + 15, ZplatteHe + höhenversatz * höhenversatzSkal + 3);
				g.DrawLine(penBlauDünn, hoehenversatzmss, hoehenversatzmee);
			}
			else
			{
				PointF schlMarkanfangm = new PointF(plat2x - 10, pos2y + ZwandH + 10); // Waagrechte - nach unten
				PointF schlMarkendem = new PointF(plat2x + wanddicke / 2 * skalierung + 10, pos2y + ZwandH + 10); // Waagrechte - nach unten 

				PointF hoehenversatzMs = new PointF(plat2x, pos2y + ZwandH + 5); // linke Senkrechte
				PointF hoehenversatzMe = new PointF(plat2x, pos2y + ZwandH + 15); // linke Senkrechte
				PointF hoehenversatzms = new PointF(plat2x + wanddicke / 2 * skalierung, pos2y + ZwandH + 5); // rechte Senkrechte
				PointF hoehenversatzme = new PointF(plat2x + wanddicke / 2 * skalierung, pos2y + ZwandH + 15); // rechte Senkrechte

				g.DrawLine(penBlauDünn, schlMarkanfangm, schlMarkendem); // Linie des Maßes
				g.DrawLine(penBlauDünn, hoehenversatzMs, hoehenversatzMe);
				g.DrawLine(penBlauDünn, hoehenversatzms, hoehenversatzme);

				PointF hoehenversatzMss = new PointF(plat2x + 5, pos2y + ZwandH + 7);
				PointF hoehenversatzMee = new PointF(plat2x - 5, pos2y + ZwandH + 13);
				g.DrawLine(penBlauDünn, hoehenversatzMss, hoehenversatzMee);
				PointF hoehenversatzmss = new PointF(plat2x + wanddicke / 2 * skalierung + 5, pos2y + ZwandH + 7);
				PointF hoehenversatzmee = new PointF(plat2x + wanddicke / 2 * skalierung - 5, pos2y + ZwandH + 13);
				g.DrawLine(penBlauDünn, hoehenversatzmss, hoehenversatzmee);
			}

			// Fuge mittig, Zielstrich für Maß
			PointF Zzpset = new PointF(ZplatteL - 10, -17);
			// The joint-opening dimension runs 17 px above the top, between plate 1's right edge
			// and plate 2's left edge, extended 10 px on each side, with bars and ticks at both
			// edges.
			PointF Zzpend = new PointF(plat2x + 10, -17);
			PointF Zzpsets = new PointF(ZplatteL, -22);
			PointF Zzpsete = new PointF(ZplatteL, -12);
			PointF Zzpends = new PointF(plat2x, -22);
			PointF Zzpende = new PointF(plat2x, -12);
			g.DrawLine(penBlauDünn, Zzpset, Zzpend);
			g.DrawLine(penBlauDünn, Zzpsets, Zzpsete);
			g.DrawLine(penBlauDünn, Zzpends, Zzpende);

			PointF Zzpsetss = new PointF(ZplatteL + 5, -20);
			PointF Zzpsetee = new PointF(ZplatteL - 5, -14);
			g.DrawLine(penBlauDünn, Zzpsetss, Zzpsetee);
			PointF Zzpendss = new PointF(plat2x + 5, -20);
			PointF Zzpendee = new PointF(plat2x - 5, -14);
			g.DrawLine(penBlauDünn, Zzpendss, Zzpendee);

			// For slabs, a second dimension on the same vertical line marks the step from plate
			// 1's top to plate 2's top, which is the scaled offset.
			if (!dornAnVerbreiterterWand)
			{
				// Höhenversatz, Zielstrich für Maß
				PointF ZzpmHet = new PointF(zplatte2Position + 20, plat1y - 10);
				PointF ZzpmHem = new PointF(zplatte2Position + 20, plat2y + 10);

				PointF ZzpmHets = new PointF(zplatte2Position + 25, plat1y);
				PointF ZzpmHete = new PointF(zplatte2Position + 15, plat1y);
				PointF ZzpmHems = new PointF(zplatte2Position + 25, plat2y);
				PointF ZzpmHeme = new PointF(zplatte2Position + 15, plat2y);

				g.DrawLine(penBlauDünn, ZzpmHet, ZzpmHem);
				g.DrawLine(penBlauDünn, ZzpmHets, ZzpmHete);
				g.DrawLine(penBlauDünn, ZzpmHems, ZzpmHeme);

				PointF ZzpmHetss = new PointF(zplatte2Position + 25, plat1y - 3);
				PointF ZzpmHetee = new PointF(zplatte2Position + 15, plat1y + 3);
				g.DrawLine(penBlauDünn, ZzpmHetss, ZzpmHetee);
				PointF ZzpmHemss = new PointF(zplatte2Position + 25, plat2y - 3);
				PointF ZzpmHemee = new PointF(zplatte2Position + 15, plat2y + 3);
				g.DrawLine(penBlauDünn, ZzpmHemss, ZzpmHemee);
			}

			// The right bound is 150 px past plate 2's right end, in translated coordinates. The
			// top and bottom bounds are 40 px beyond the scaled plate 1 height around the box's
			// middle, measured without the translation.
			cropRechtsX = Convert.ToInt32(plat2x + ZplatteLi + 150);
			cropObenY = Convert.ToInt32(drawingareaHeight / 2f - platte1Höhe * höhenversatzSkal - 40);
			cropUntenY = Convert.ToInt32(drawingareaHeight / 2f + platte1Höhe * höhenversatzSkal + 40);

			return cropRechtsX; // Return value für CropImage
		}

		/// <summary>
		/// Returns true only for the three wall situations. Both slab situations and any other
		/// value give false.
		/// </summary>
		public bool IstDornWandtyp(Situation situation)
		{
			switch (situation)
			{
				case Situation.PlatteWand:
				case Situation.WandWandStirnFlanke:
				case Situation.WandWandStirnStirn:
					return true;
				case Situation.PlattePlatte:
				case Situation.PlatteUnterzugsflanke:
					return false;
				default:
					return false;
			}
		}




		/// <summary>
		/// Recreates the DXF file and writes everything up to the start of the ENTITIES section: a
		/// TABLES section with an LTYPE table of six line types and an empty BLOCKS section. It
		/// ends on a group-code 0 line, so each entity method appended later only has to write its
		/// entity name. This works because each entity method also ends on a 0 line, and
		/// DXFCloseFile adds ENDSEC after the last one. Any failure, such as the file being open
		/// elsewhere, is reported in a message box and can leave the file missing or partial.
		/// </summary>
		public void DXFOpenFile()
		{
			try
			{
				string path = dxf_file_name;
				// Deleting first makes sure the header is written into an empty file. File.Delete
				// does not throw when the file is absent.
				File.Delete(path);
				FileStream m_FileStream = File.Open(path, FileMode.OpenOrCreate);
				StreamWriter m_StreamWriter = new StreamWriter(m_FileStream);
				// Simple header - create layers etc. if desired
				m_StreamWriter.WriteLine("0");
				m_StreamWriter.WriteLine("SECTION");
				m_StreamWriter.WriteLine("2");
				m_StreamWriter.WriteLine("TABLES");
				m_StreamWriter.WriteLine("0");
				m_StreamWriter.WriteLine("TABLE");
				m_StreamWriter.WriteLine("2");
				m_StreamWriter.WriteLine("LTYPE");
				// In a table header, group code 70 holds the maximum number of entries.
				m_StreamWriter.WriteLine("70");
				m_StreamWriter.WriteLine("2");
				m_StreamWriter.WriteLine("0");
				// Each call appends one LTYPE entry. The numbers are the total pattern length
				// followed by element lengths, where positive means a dash, negative a gap and
				// zero a dot.
				DXFLineType(m_StreamWriter, "DASHED-Small", "_ _ _ _ _ _ _ _ _ _ _ _ _ _ _", 20, 20, -20, 20, -20);
				DXFLineType(m_StreamWriter, "DASHED-Medium", "__ __ __ __ __ __ __ __ __ __", 50, 50, -25, 50, -25);
				DXFLineType(m_StreamWriter, "DASHED-Large", "___ ___ ___ ___ ___ ___ ___ ___", 95, 95, -25, 95, -25);
				DXFLineType(m_StreamWriter, "Dotted", "......................", 25, 0, -25, 0, -25);
				DXFLineType(m_StreamWriter, "Chain-Single", "___ . ___ . ___ . ___ . ___ . ___", 250, -25, 0, -25, 250);
				DXFLineType(m_StreamWriter, "Chain-Double", "___ . . ___ . . ___ . . ___ . . ___", 250, -25, 0, -25, 0);
				m_StreamWriter.WriteLine("ENDTAB");
				m_StreamWriter.WriteLine("0");
				m_StreamWriter.WriteLine("ENDSEC");
				// void blocks
				m_StreamWriter.WriteLine("0");
				m_StreamWriter.WriteLine("SECTION");
				m_StreamWriter.WriteLine("2");
				m_StreamWriter.WriteLine("BLOCKS");
				m_StreamWriter.WriteLine("0");
				m_StreamWriter.WriteLine("ENDSEC");
				// header for plot area entities
				m_StreamWriter.WriteLine("0");
				m_StreamWriter.WriteLine("SECTION");
				m_StreamWriter.WriteLine("2");
				m_StreamWriter.WriteLine("ENTITIES");
				m_StreamWriter.WriteLine("0");
				// Closing the writer also closes the FileStream and flushes the header, so the
				// entity methods can reopen the file in append mode.
				m_StreamWriter.Close();
			}
			catch
			{
				MessageBox.Show("Problem with DXF file. Please ensure that DXF file is not in use.", "DXF file I/O error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Appends ENDSEC, which closes ENTITIES because the last entity already ended on a 0 line,
		/// then 0 and EOF. This method catches nothing, so an I/O error reaches the caller.
		/// </summary>
		public void DXFCloseFile()
		{
			string path = dxf_file_name;
			StreamWriter m_StreamWriter = new StreamWriter(path, true);
			// footer
			m_StreamWriter.WriteLine("ENDSEC");
			m_StreamWriter.WriteLine("0");
			m_StreamWriter.WriteLine("EOF");
			// clean up
			m_StreamWriter.Close();
		}

		// Appends to the DXF file; DXF numbers take a decimal point whatever the thread culture.
		private class DxfWriter : StreamWriter
		{
			/// <summary>
			/// Opens the path in append mode and creates the file if it is missing. Each entity
			/// call uses its own short-lived writer.
			/// </summary>
			public DxfWriter(string path) : base(path, true) { }
			public override IFormatProvider FormatProvider { get { return System.Globalization.CultureInfo.InvariantCulture; } }
		}

		/// <summary>
		/// Writes one LTYPE entry with codes 2 for the name, 70 for flags, 3 for the description,
		/// 72 for alignment (65 is the character A), 73 for the element count, 40 for the total
		/// length and 49 for each element. Code 40 carries L1, four 49 codes carry L2 to L5, and
		/// Chain-Double adds L2 and L1 as two more. Code 73 is written as 5, or 7 for Chain-Double.
		/// DXFOpenFile passes a plain StreamWriter, but all values it gives are whole numbers, so
		/// no decimal separator appears.
		/// </summary>
		private void DXFLineType(StreamWriter m_StreamWriter, string Nam, string Lin, double L1, double L2, double L3, double L4, double L5)
		{
			m_StreamWriter.WriteLine("LTYPE");
			m_StreamWriter.WriteLine("2");
			m_StreamWriter.WriteLine(Nam);
			m_StreamWriter.WriteLine("70");
			m_StreamWriter.WriteLine("64");
			m_StreamWriter.WriteLine("3");
			m_StreamWriter.WriteLine(Lin);
			m_StreamWriter.WriteLine("72");
			m_StreamWriter.WriteLine(65);
			m_StreamWriter.WriteLine("73");
			if (Nam != "Chain-Double")
			{
				m_StreamWriter.WriteLine("5");
			}
			else
			{
				m_StreamWriter.WriteLine("7");
			}
			m_StreamWriter.WriteLine("40");
			m_StreamWriter.WriteLine(L1);
			m_StreamWriter.WriteLine("49");
			m_StreamWriter.WriteLine(L2);
			m_StreamWriter.WriteLine("49");
			m_StreamWriter.WriteLine(L3);
			m_StreamWriter.WriteLine("49");
			m_StreamWriter.WriteLine(L4);
			m_StreamWriter.WriteLine("49");
			m_StreamWriter.WriteLine(L5);
			if (Nam == "Chain-Double")
			{
				m_StreamWriter.WriteLine("49");
				m_StreamWriter.WriteLine(L2);
				m_StreamWriter.WriteLine("49");
				m_StreamWriter.WriteLine(L1);
			}
			m_StreamWriter.WriteLine("0");
		}

		/// <summary>
		/// Writes group code 62 with a DXF colour number for a few named colours, for example Red
		/// 1, Yellow 2 and Blue 5. Color equality also compares whether a colour is a named one, so
		/// Color.FromArgb with the same value as Color.Red falls to the else branch and writes 0.
		/// </summary>
		private void DXFColour(StreamWriter m_StreamWriter, Color A)
		{
			m_StreamWriter.WriteLine("62");
			if (A == Color.Gray)
			{
				m_StreamWriter.WriteLine("9");
			}
			else if (A == Color.DarkGray)
			{
				m_StreamWriter.WriteLine("8");
			}
			else if (A == Color.Red)
			{
				m_StreamWriter.WriteLine("1");
			}
			else if (A == Color.Yellow)
			{
				m_StreamWriter.WriteLine("2");
			}
			else if (A == Color.Green)
			{
				m_StreamWriter.WriteLine("3");
			}
			else if (A == Color.Cyan)
			{
				m_StreamWriter.WriteLine("4");
			}
			else if (A == Color.Blue)
			{
				m_StreamWriter.WriteLine("5");
			}
			else if (A == Color.Magenta)
			{
				m_StreamWriter.WriteLine("6");
			}
			else if (A == Color.LightGreen)
			{
				m_StreamWriter.WriteLine("72");
			}
			else if (A == Color.Green)
			{
				m_StreamWriter.WriteLine("3");
			}
			else if (A == Color.Olive)
			{
				m_StreamWriter.WriteLine("75");
			}
			else if (A == Color.LightBlue)
			{
				m_StreamWriter.WriteLine("132");
			}
			else
			{
				m_StreamWriter.WriteLine("0");
			}
		}

		/// <summary>
		/// Appends one CIRCLE entity. x2 and y2 are the top-left corner of the bounding square, as
		/// in GDI+ ellipse calls, and the centre is that corner plus half the diameter. dia / 2 is
		/// integer division, so a 25 mm diameter gives a centre offset and radius of 12. Y is
		/// negated because screen y grows downward while DXF y grows upward.
		/// </summary>
		public void DXFCircle(double x2, double y2, int dia)
		{
			string path = dxf_file_name;
			StreamWriter m_StreamWriter = new DxfWriter(path);
			double centreXcoordinate = x2 + dia / 2;
			double centreYcoordinate = y2 + dia / 2;
			m_StreamWriter.WriteLine("CIRCLE");
			m_StreamWriter.WriteLine("8");
			// Group code 8 is the layer name. All entities written by this class go onto this one
			// layer.
			m_StreamWriter.WriteLine("TelvoZo - Fensanor");
			m_StreamWriter.WriteLine("10"); // Point 1.X
			m_StreamWriter.WriteLine(centreXcoordinate);
			m_StreamWriter.WriteLine("20"); // Point 1.Y
			m_StreamWriter.WriteLine(centreYcoordinate * -1);
			m_StreamWriter.WriteLine("30"); // Point 1.Z
			m_StreamWriter.WriteLine("0");
			m_StreamWriter.WriteLine("40"); // RADIUS
			m_StreamWriter.WriteLine(dia / 2);
			m_StreamWriter.WriteLine("0");
			m_StreamWriter.Close();
		}

		/// <summary>
		/// Works like DXFCircle, plus start and end angles in degrees under codes 50 and 51. DXF
		/// runs arcs counterclockwise in its y-up system, so 90 to 180 is the upper left quarter.
		/// That matches a GDI+ pie starting at -180 with a 90° sweep once y is flipped.
		/// </summary>
		public void DXFArc(double x2, double y2, int dia, int start_angle, int end_angle)
		{
			string path = dxf_file_name;
			StreamWriter m_StreamWriter = new DxfWriter(path);
			double centreXcoordinate = x2 + dia / 2;
			double centreYcoordinate = y2 + dia / 2;
			m_StreamWriter.WriteLine("ARC");
			m_StreamWriter.WriteLine("8");
			m_StreamWriter.WriteLine("TelvoZo - Fensanor");
			m_StreamWriter.WriteLine("10"); // Point 1.X
			m_StreamWriter.WriteLine(centreXcoordinate);
			m_StreamWriter.WriteLine("20"); // Point 1.Y
			m_StreamWriter.WriteLine(centreYcoordinate * -1);
			m_StreamWriter.WriteLine("30"); // Point 1.Z
			m_StreamWriter.WriteLine("0");
			m_StreamWriter.WriteLine("40"); // RADIUS
			m_StreamWriter.WriteLine(dia / 2);
			m_StreamWriter.WriteLine("50");
			m_StreamWriter.WriteLine(start_angle);
			m_StreamWriter.WriteLine("51");
			m_StreamWriter.WriteLine(end_angle);
			m_StreamWriter.WriteLine("0");
			m_StreamWriter.Close();
		}

		/// <summary>
		/// Appends one LINE from the start point to the end point, both with z = 0 and y negated.
		/// </summary>
		public void DXFLine(double start_x, double start_y, double end_x, double end_y)
		{
			string path = dxf_file_name;
			StreamWriter m_StreamWriter = new DxfWriter(path);
			m_StreamWriter.WriteLine("LINE");
			m_StreamWriter.WriteLine("8");
			m_StreamWriter.WriteLine("TelvoZo - Fensanor");
			m_StreamWriter.WriteLine("10"); // Point 1.X
			m_StreamWriter.WriteLine(start_x);
			m_StreamWriter.WriteLine("20"); // Point 1.Y
			m_StreamWriter.WriteLine(start_y * -1);
			m_StreamWriter.WriteLine("30"); // Point 1.Z
			m_StreamWriter.WriteLine("0");
			m_StreamWriter.WriteLine("11"); // Point 2.X
			m_StreamWriter.WriteLine(end_x);
			m_StreamWriter.WriteLine("21"); // Point 2.Y
			m_StreamWriter.WriteLine(end_y * -1);
			m_StreamWriter.WriteLine("31"); // Point 2.Z
			m_StreamWriter.WriteLine("0");
			m_StreamWriter.WriteLine("0");
			m_StreamWriter.Close();
		}

		/// <summary>
		/// Writes up to four LINE entities for a rectangle whose top-left corner is the start point
		/// and which extends width to the right and height downward on screen. The flags switch the
		/// sides on in the order top, right, bottom, left, so callers can write open shapes. All
		/// chosen sides go out through one open of the file.
		/// </summary>
		public void DXFRectangle(double start_x, double start_y, double width, double height,
															bool line1_on, bool line2_on, bool line3_on, bool line4_on)
		{
			string path = dxf_file_name;
			StreamWriter m_StreamWriter = new DxfWriter(path);
			if (line1_on == true) // top
			{
				m_StreamWriter.WriteLine( "LINE" );
				m_StreamWriter.WriteLine( "8" );
				m_StreamWriter.WriteLine( "TelvoZo - Fensanor" );
				m_StreamWriter.WriteLine( "10" ); // Point 1.X
				m_StreamWriter.WriteLine( start_x );
				m_StreamWriter.WriteLine( "20" ); // Point 1.Y
				m_StreamWriter.WriteLine( start_y * -1 );
				m_StreamWriter.WriteLine( "30" ); // Point 1.Z
				m_StreamWriter.WriteLine( "0" );
				m_StreamWriter.WriteLine( "11" ); // Point 2.X
				m_StreamWriter.WriteLine( start_x + width);
				m_StreamWriter.WriteLine( "21" ); // Point 2.Y
				m_StreamWriter.WriteLine( start_y * -1 );
				m_StreamWriter.WriteLine( "31" ); // Point 2.Z
				m_StreamWriter.WriteLine( "0" );
				m_StreamWriter.WriteLine( "0" );
			}
			if (line2_on == true) // right
			{
				m_StreamWriter.WriteLine( "LINE" );
				m_StreamWriter.WriteLine( "8" );
				m_StreamWriter.WriteLine( "TelvoZo - Fensanor" );
				m_StreamWriter.WriteLine( "10" ); // Point 1.X
				m_StreamWriter.WriteLine( start_x + width);
				m_StreamWriter.WriteLine( "20" ); // Point 1.Y
				m_StreamWriter.WriteLine( start_y * -1 );
				m_StreamWriter.WriteLine( "30" ); // Point 1.Z
				m_StreamWriter.WriteLine( "0" );
				m_StreamWriter.WriteLine( "11" ); // Point 2.X
				m_StreamWriter.WriteLine( start_x + width );
				m_StreamWriter.WriteLine( "21" ); // Point 2.Y
				m_StreamWriter.WriteLine( (start_y + height) * -1);
				m_StreamWriter.WriteLine( "31" ); // Point 2.Z
				m_StreamWriter.WriteLine( "0" );
				m_StreamWriter.WriteLine( "0" );
			}
			if (line3_on == true) // bottom
			{
				m_StreamWriter.WriteLine( "LINE" );
				m_StreamWriter.WriteLine( "8" );
				m_StreamWriter.WriteLine( "TelvoZo - Fensanor" );
				m_StreamWriter.WriteLine( "10" ); // Point 1.X
				m_StreamWriter.WriteLine( start_x + width );
				m_StreamWriter.WriteLine( "20" ); // Point 1.Y
				m_StreamWriter.WriteLine( (start_y + height) * -1 );
				m_StreamWriter.WriteLine( "30" ); // Point 1.Z
				m_StreamWriter.WriteLine( "0" );
				m_StreamWriter.WriteLine( "11" ); // Point 2.X
				m_StreamWriter.WriteLine( start_x );
				m_StreamWriter.WriteLine( "21" ); // Point 2.Y
				m_StreamWriter.WriteLine( (start_y + height) * -1 );
				m_StreamWriter.WriteLine( "31" ); // Point 2.Z
				m_StreamWriter.WriteLine( "0" );
				m_StreamWriter.WriteLine( "0" );
			}
			if (line4_on == true) // left
			{
				m_StreamWriter.WriteLine( "LINE" );
				m_StreamWriter.WriteLine( "8" );
				m_StreamWriter.WriteLine( "TelvoZo - Fensanor" );
				m_StreamWriter.WriteLine( "10" ); // Point 1.X
				m_StreamWriter.WriteLine( start_x );
				m_StreamWriter.WriteLine( "20" ); // Point 1.Y
				m_StreamWriter.WriteLine( (start_y + height) * -1 );
				m_StreamWriter.WriteLine( "30" ); // Point 1.Z
				m_StreamWriter.WriteLine( "0" );
				m_StreamWriter.WriteLine( "11" ); // Point 2.X
				m_StreamWriter.WriteLine( start_x );
				m_StreamWriter.WriteLine( "21" ); // Point 2.Y
				m_StreamWriter.WriteLine( start_y * -1 );
				m_StreamWriter.WriteLine( "31" ); // Point 2.Z
				m_StreamWriter.WriteLine( "0" );
				m_StreamWriter.WriteLine( "0" );
			}
			m_StreamWriter.Close();
		}

		/// <summary>
		/// font10 also supplies fontHöhe, the line height used in the cross section and front view
		/// to place labels just above their leader lines.
		/// </summary>
		private Font font10 = new Font( "Arial", 10, FontStyle.Regular );
		private Font font10Dims = new Font( "Arial", 10, FontStyle.Regular );
		private Font font10Bold = new Font( "Arial", 10, FontStyle.Bold );
		private Font font8 = new Font( "Arial", 8, FontStyle.Regular );
		private Font font8Bold = new Font( "Arial", 8, FontStyle.Bold );
		private Font font7 = new Font( "Arial", 7, FontStyle.Regular );
		private Font font7Dims = new Font( "Arial", 8, FontStyle.Regular );
		private Font font7Bold = new Font( "Arial", 7, FontStyle.Bold );
		private External_graphical_operations graph_ops = new External_graphical_operations();
		/// <summary>
		/// When true, the cross section and the front view also append their geometry to the DXF
		/// file in unscaled mm, moved by dxfOffsetY. DXFOpenFile must have run before any such
		/// drawing call.
		/// </summary>
		public bool dxf_printing = false;
		/// <summary>
		/// Half the height offset. ZeichneEinbausituation sets it and is the only method that reads
		/// it.
		/// </summary>
		private float höhenversatz = 0f;

		private Pen penW5Black = new Pen( Color.Black, 5 );
		private Pen penW3Black = new Pen( Color.Black, 3 );
		private Pen penW2Black = new Pen( Color.Black, 2 );
		private Pen penW1Black = new Pen( Color.Black, 1 );
		private Pen penW1Gray = new Pen( Color.FromArgb( 224, 224, 224 ) );
		private Pen penW1DimsDarkBlue = new Pen( Color.DarkBlue, 1 );
		private Pen penW1DimsInternRed = new Pen( Color.Red, 1 );
		private Pen penW1Debug = new Pen( Color.Red, 1 );
		/// <summary>
		/// Grey base for the dashed centre and joint lines, with the black pen drawn dashed over
		/// it.
		/// </summary>
		private Pen penW2SlabLightGray = new Pen( Color.LightGray, 2 );

		private SolidBrush brushGray = new SolidBrush( Color.FromArgb( 190, 190, 190 ) );
		private SolidBrush brushBlack = new SolidBrush( Color.Black );
		private SolidBrush brushRed = new SolidBrush( Color.FromArgb( 233, 93, 117 ) );
		private SolidBrush brushYellow = new SolidBrush( Color.FromArgb( 251, 207, 87 ) );
		private SolidBrush brushBackgroundGray = new SolidBrush( Color.FromArgb( 224, 224, 224 ) );
		private SolidBrush brushDimsDarkBlue = new SolidBrush( Color.DarkBlue );
		private SolidBrush brushLightgray = new SolidBrush( Color.LightGray );
		private SolidBrush brushDimsInternRed = new SolidBrush( Color.Red );
		private SolidBrush brushDebug = new SolidBrush( Color.Red );

		/// <summary>
		/// Renders the load diagram with dowels into a bitmap of the picture-box size and saves it
		/// as LastenUndDorne.png in Daten.LocalAppData, replacing any earlier file. The bitmap
		/// takes its resolution from g, but all drawing goes to a separate Graphics, so g itself is
		/// not changed.
		/// </summary>
		public void SpeichereZeichnungLastenUndDorne(Graphics g, bool intern)
		{
			try
			{
				int width = pbLasten.Width, height = pbLasten.Height;
				Bitmap loadBitmap = new Bitmap( width, height, g );
				using (Graphics imgGraphics = Graphics.FromImage( loadBitmap ))
				{
					// PDF print workaround for background color
					imgGraphics.FillRectangle( brushWeisserHintergrund, 0, 0, width, height );
					// Uses the same method as the screen, so the image matches what is shown. The
					// early return for a missing joint or zero length leaves a plain white image.
					ZeichneFugeMitBelastung( imgGraphics, intern );
				}
				// The fixed file name means each save replaces the previous image.
				loadBitmap.Save( Path.Combine( Daten.LocalAppData, "LastenUndDorne.png" ), System.Drawing.Imaging.ImageFormat.Png );
			}
			catch (Exception)
			{
				// Any exception, including a failed save, ends in a generic error box with code
				// 0x010. In that case the file from an earlier save, if any, stays in place.
				MessageBox.Show( Sprache.ErrorUnbekannterFehler + " (0x010)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Stop );
			}
		}

		/// <summary>
		/// Same procedure for the joint with dowels and without loads, saved as FugeUndDorne.png.
		/// </summary>
		public void SpeichereZeichnungFugeUndDorne(Graphics g, bool intern)
		{
			try
			{
				int width = pbLasten.Width, height = pbLasten.Height;
				Bitmap loadBitmap = new Bitmap( width, height, g );
				using (Graphics imgGraphics = Graphics.FromImage( loadBitmap ))
				{
					// PDF print workaround for background color
					imgGraphics.FillRectangle( brushWeisserHintergrund, 0, 0, width, height );
					ZeichneFugeOhneBelastungMitDorn( imgGraphics, intern );
				}
				loadBitmap.Save( Path.Combine( Daten.LocalAppData, "FugeUndDorne.png" ), System.Drawing.Imaging.ImageFormat.Png );
			}
			catch (Exception)
			{
				MessageBox.Show( Sprache.ErrorUnbekannterFehler + " (0x010)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Stop );
			}
		}

		/// <summary>
		/// Same procedure for the joint with loads and without dowels, saved as Lastbild.png.
		/// </summary>
		public void SpeichereZeichnungLasten(Graphics g, bool intern)
		{
			try
			{
				Bitmap loadBitmap = new Bitmap( pbLasten.Width, pbLasten.Height, g );
				using (Graphics imgGraphics = Graphics.FromImage( loadBitmap ))
				{
					// PDF Workaround für Hintergrundfarbe
					imgGraphics.FillRectangle( brushWeisserHintergrund, 0, 0, pbLasten.Width, pbLasten.Height );
					ZeichneFugeMitBelastungOhneDorne( imgGraphics, intern );
				}
				loadBitmap.Save( Path.Combine( Daten.LocalAppData, "Lastbild.png" ), System.Drawing.Imaging.ImageFormat.Png );
			}
			catch (Exception)
			{
				MessageBox.Show( Sprache.ErrorUnbekannterFehler + " (0x010)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Stop );
			}
		}

		/// <summary>
		/// Reloads the saved PNG, lets ImageFunctions cut it to the given bounds and writes the
		/// result beside it with Crop before the extension, so Situation.png becomes
		/// SituationCrop.png. The using blocks dispose the source image, the stream and the result,
		/// which releases the source file again.
		/// </summary>
		private void CropImage(string imgPathSrc, int x1, int y1, int x2, int y2)
		{
			ImageFunctions imgFuncs = new ImageFunctions();

			// Opens original image
			using (Image img = new Bitmap( imgPathSrc ))
			// Get image to crop
			using (MemoryStream myMemoryStream = imgFuncs.CropImage( img, x1, y1, x2, y2, System.Drawing.Imaging.ImageFormat.Png ))
			// Loads the image after cropping it
			using (Image newImage = new Bitmap( myMemoryStream ))
			{
				String ImgPathDst = imgPathSrc.Replace( ".png", "Crop.png" );

				// Saves cropped image
				newImage.Save( ImgPathDst, System.Drawing.Imaging.ImageFormat.Png );
			}
		}

		/// <summary>
		/// Saves Situation.png, then the cropped copy, using x from 0 to the value that
		/// ZeichneEinbausituation returns and y from cropObenY to cropUntenY.
		/// </summary>
		public void SpeichereZeichnungEinbausituation(Graphics g, bool intern)
		{
			try
			{
				int width = pbEinbausituation.Width, height = pbEinbausituation.Height;
				int cropRechtsX = width, cropObenY = 0, cropUntenY = height;
				Bitmap loadBitmap = new Bitmap( width, height, g );
				using (Graphics imgGraphics = Graphics.FromImage( loadBitmap ))
				{
					// PDF Workaround for background color
					imgGraphics.FillRectangle( brushWeisserHintergrund, 0, 0, width, height );
					// The crop bounds are known only after drawing, because they depend on the
					// scaled plate sizes.
					cropRechtsX = ZeichneEinbausituation( imgGraphics, intern, out cropObenY, out cropUntenY );
				}
				string ImgPath = Path.Combine( Daten.LocalAppData, "Situation.png" );
				loadBitmap.Save( ImgPath, System.Drawing.Imaging.ImageFormat.Png );
				CropImage( ImgPath, 0, cropObenY, cropRechtsX, cropUntenY );
			}
			catch (Exception)
			{
				MessageBox.Show( Sprache.ErrorUnbekannterFehler + " (0x010)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Stop );
			}
		}
		/// <summary>
		/// Saves Querschnitt.png and a copy cropped horizontally from the returned left bound to
		/// the returned right bound, keeping the full height.
		/// </summary>
		public void SpeichereZeichnungQuerschnitt(Graphics g, bool intern)
		{
			try
			{
				int width = pbQuerschnitt.Width, height = pbQuerschnitt.Height;
				int cropLinksX = 0, cropRechtsX = width;
				Bitmap loadBitmap = new Bitmap( width, height, g );
				using (Graphics imgGraphics = Graphics.FromImage( loadBitmap ))
				{
					// PDF Workaround for background color
					imgGraphics.FillRectangle( brushWeisserHintergrund, 0, 0, width, height );
					// Passing true selects the white background inside ZeichneQuerschnitt, which
					// paints the whole box again after the fill above.
					cropRechtsX = ZeichneQuerschnitt( imgGraphics, true, out cropLinksX );
				}
				string ImgPath = Path.Combine( Daten.LocalAppData, "Querschnitt.png" );
				loadBitmap.Save( ImgPath, System.Drawing.Imaging.ImageFormat.Png );
				CropImage( ImgPath, cropLinksX, 0, cropRechtsX, height );
			}
			catch (Exception)
			{
				MessageBox.Show( Sprache.ErrorUnbekannterFehler + " (0x010)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Stop );
			}
		}
		/// <summary>
		/// Saves Vorderansicht.png and a copy cropped from 0 to the returned right edge at full
		/// height.
		/// </summary>
		public void SpeichereZeichnungVorderansicht(Graphics g, bool intern)
		{
			try
			{
				int width = pbVorderansicht.Width, height = pbVorderansicht.Height;
				int cropRechtsX = width;
				Bitmap loadBitmap = new Bitmap( width, height, g );
				using (Graphics imgGraphics = Graphics.FromImage( loadBitmap ))
				{
					// PDF Workaround for background color
					imgGraphics.FillRectangle( brushWeisserHintergrund, 0, 0, width, height );
					cropRechtsX = ZeichneVorderansicht( imgGraphics, true, false );
				}
				string ImgPath = Path.Combine( Daten.LocalAppData, "Vorderansicht.png" );
				loadBitmap.Save( ImgPath, System.Drawing.Imaging.ImageFormat.Png );
				CropImage( ImgPath, 0, 0, cropRechtsX, height );
			}
			catch (Exception)
			{
				MessageBox.Show( Sprache.ErrorUnbekannterFehler + " (0x010)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Stop );
			}
		}

		/// <summary>
		/// Draws a vertical section through the slab: the structure rectangle, the dowel core, the
		/// U-shaped Asx stirrup, the Asy bars with leader labels, and dimensions for cover, leg
		/// spacing and thickness on the right. Model sizes in mm are multiplied by skalierung, and
		/// with dxf_printing the same parts go to the DXF file unscaled. It returns the right crop
		/// edge and sets cropLinksX. It returns -1 with cropLinksX 0 for stale values, a missing or
		/// invalid configuration, a non-positive Asx diameter, or any exception.
		/// </summary>
		public int ZeichneQuerschnitt(Graphics g, bool whiteBackground, out int cropLinksX)
		{
			if (AreValuesDirty)
			{
				cropLinksX = 0;
				return -1;
			}

			try
			{
				//Abbruchbedingungen
				if (dornKonfig == null || dornKonfig.dorne.Count < 0 || dornKonfig.dorne[0].bewehrung.AsxDurchmesserGesamt <= 0 || !dornKonfig.IstDornKonfigGültig)
				{
					cropLinksX = 0;
					return -1;
				}

				//Variablen mit Pixelangaben
				int drawingareaWidth = pbQuerschnitt.Width;
				int lcOut = drawingareaWidth;
				cropLinksX = 0;
				int drawingareaHeight = pbQuerschnitt.Height;
				int drawingareaHeightHalbe = Convert.ToInt32(drawingareaHeight / 2.0);
				float maxplattendicke = Math.Max(fuge.PlattendickeLinks_mm, fuge.PlattendickeRechts_mm);

				// Faktor für die gesamte Skalierung bezogen auf die Größe des Anwendungsfensters
				maßgebendePlattendicke = fuge.PlattendickeMaßgebend_mm;
				// A quadratic factor that shrinks the drawing as the slab gets thicker: 250 mm
				// gives 0.13125 - 1.15 + 2.98 ≈ 1.96, and 500 mm about 1.21. It multiplies both
				// ratios, so the smaller ratio still decides the scale.
				float noerg = 0.0000021f * maßgebendePlattendicke * maßgebendePlattendicke - 0.0046f * maßgebendePlattendicke + 2.98f;
				float zeichenflächeHöhe = drawingareaHeight / windowHeight * noerg;
				float zeichenflächeBreite = drawingareaWidth / windowWidth * noerg;
				// A 400 x 300 box in a 1200 x 800 window at 250 mm thickness gives min(0.333,
				// 0.375) · 1.96 ≈ 0.65 pixels per mm.
				float skalierung = Math.Min(zeichenflächeHöhe, zeichenflächeBreite);

				//Alle Variablen, die man aus dem Dornkonfig-Objekt entnimmt
				short asxAnzahl = Convert.ToInt16(dornKonfig.dorne[0].bewehrung.AsxAnzahlGesamt);
				short asxDuchmesser = Convert.ToInt16(dornKonfig.dorne[0].bewehrung.AsxDurchmesserGesamt);
				// The radius is a rounded half: a 12 mm bar gives 6, and a 25 mm bar gives 12,
				// because Convert.ToInt16 rounds 12.5 to the even 12.
				short asxRadius = Convert.ToInt16(asxDuchmesser / 2.0);

				short asyAnzahl = Convert.ToInt16(dornKonfig.dorne[0].bewehrung.AsyAnzahlGesamt);
				short asyDurchmesser = Convert.ToInt16(dornKonfig.dorne[0].bewehrung.AsyDurchmesserGesamt);
				short asyRadius = Convert.ToInt16(asyDurchmesser / 2.0);

				//Alle Variablen, die man aus dem Dorn entnimmt
				int plattendickePixel = Convert.ToInt32(maßgebendePlattendicke);
				int plattendickePixelHalbe = Convert.ToInt32(plattendickePixel / 2.0);
				int plattendicke = Convert.ToInt32(fuge.PlattendickeMaßgebend_mm);
				int durchmesserDorn = Convert.ToInt32(dornKonfig.dorne[0].dornProdukt.mindestabstand.DurchmesserDorn_mm);

				// Alle Variablen, die man aus dem DornProdukt entnimmt
				float längeDornkernLinks = dornKonfig.dorne[0].dornProdukt.abmessung.LängeDornkernLinks_mm;
				float längeDornkernRechts = dornKonfig.dorne[0].dornProdukt.abmessung.LängeDornkernRechts_mm;
				float dornkernL = längeDornkernLinks + längeDornkernRechts;
				int dornhöheVertikalOrientiert = Convert.ToInt32(dornKonfig.dorne[0].dornProdukt.abmessung.Dornhöhe_mm);
				int dornhöheVertikalOrientiertHalbe = Convert.ToInt32(dornhöheVertikalOrientiert / 2.0);

				// The horizontal anchor of the section is 120 px plus half the scaled core length.
				// The dowel core is centred on it and the structure rectangle starts there, so the
				// core's left half lies left of the slab.
				int kernHorizStart = Convert.ToInt32(120 + (dornkernL / 2 * skalierung));

				short vorzeichen = 1;
				int betondeckungOben = Convert.ToInt32(fuge.BetondeckungOben_mm);
				float fontHöhe = font10.Height * 1f;
				float asyPosX = 0f;
				float asyPosY;
				float dornObenY = 0f;
				float asyAbstand = 0f;
				// DXF y values are moved by one and a half thicknesses in unscaled coordinates,
				// and DXF x values start at 0 where the screen uses kernHorizStart.
				float dxfOffsetY = plattendickePixel * 1.5F;

				// Abstand zweier aufeinanderfolgender Asy Stäbe bei mehreren Lagen
				if (asyAnzahl == 1)
				{
					// A single Asy layer needs no spacing. With more layers they are 100 mm apart.
					asyAbstand = 0.0F;
				}
				else asyAbstand = 100.0F;

				// The reinforced width from the slab edge is cover plus Asx diameter plus the
				// spacing of the extra Asy layers, for example 30 + 12 + 100 = 142 mm for two
				// layers. The slab continues 100 mm past it to iah, where the joint line is drawn.
				float bewehrungsbreite = betondeckungOben + asxDuchmesser + asyAbstand * (asyAnzahl - 1);
				float iah = kernHorizStart + (bewehrungsbreite + 100.0F) * skalierung;

				// White for saved images, grey for the screen. Either way the whole box is
				// painted, which covers earlier content.
				if (whiteBackground)
				{
					g.FillRectangle( brushWeisserHintergrund, 0, 0, drawingareaWidth, drawingareaHeight );
				}
				else
				{
					g.FillRectangle( brushBackgroundGray, 0, 0, drawingareaWidth, drawingareaHeight );
				}

				// QS Bauwerk
				PointF p1QSB = new PointF( kernHorizStart, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung );
				SizeF s1QSB = new SizeF( (iah - kernHorizStart), plattendickePixel * skalierung );
				RectangleF rectQSB = new RectangleF( p1QSB, s1QSB );
				Rectangle newQSB = Rectangle.Round( rectQSB );

				g.FillRectangle( brushGray, newQSB );
				g.DrawRectangle( penW2Black, newQSB );
				// The DXF outline of the slab leaves out its right side, given the flag order top,
				// right, bottom, left.
				if (dxf_printing) DXFRectangle( 0, drawingareaHeightHalbe - plattendickePixelHalbe + dxfOffsetY, iah, plattendickePixel, true, false, true, true );

				float höhenversatzPixel = fuge.Höhenversatz_mm * skalierung;

				// QS Dornkern
				PointF pQSD = new PointF( kernHorizStart - dornkernL / 2 * skalierung, drawingareaHeightHalbe - durchmesserDorn / 2 * skalierung );
				float dornkernEndeX = kernHorizStart + 0.5F * dornkernL * skalierung;
				// When iah lies left of the core's right end, the width becomes dornkernL/2·s +
				// iah·s - kernHorizStart, so the core ends at x = iah·s. Otherwise it spans the
				// full scaled core length.
				if (iah < dornkernEndeX)
				{
					SizeF sizeT1 = new SizeF( dornkernL / 2 * skalierung + iah * skalierung - kernHorizStart, durchmesserDorn * skalierung );
					RectangleF rectT1 = new RectangleF( pQSD, sizeT1 );
					Rectangle newRectT1 = Rectangle.Round( rectT1 );

					g.FillRectangle( brushLightgray, newRectT1 );
					g.DrawRectangle( penW1Black, newRectT1 );
					if (dxf_printing) DXFRectangle( -dornkernL / 2, drawingareaHeightHalbe - durchmesserDorn / 2 + dxfOffsetY, dornkernL / 2 + iah, durchmesserDorn, true, true, true, true );
				}
				else
				{
					SizeF sizeT1 = new SizeF( dornkernL * skalierung, durchmesserDorn * skalierung );
					RectangleF rectT1 = new RectangleF( pQSD, sizeT1 );
					Rectangle newRectT1 = Rectangle.Round( rectT1 );

					g.FillRectangle( brushLightgray, newRectT1 );
					g.DrawRectangle( penW1Black, newRectT1 );
					if (dxf_printing) DXFRectangle( -dornkernL / 2, drawingareaHeightHalbe - durchmesserDorn / 2 + dxfOffsetY, dornkernL, durchmesserDorn, true, true, true, true );
				}

				// Bogen der Asx oben
				float iah32 = kernHorizStart + betondeckungOben * skalierung;
				// The upper stirrup bend is a red quarter disc of diameter 4·d whose square starts
				// at the cover, covered by a concentric grey quarter disc of diameter 2·d offset
				// by d. What remains is a bend of bar width d with inner radius d. GDI+ angles run
				// clockwise with y down, so start -180 with a 90° sweep is the upper left quarter,
				// and the DXF arcs give the same quarter as 90 to 180.
				float kell7 = drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben) * skalierung;
				float dorndicke1 = asxDuchmesser * 4 * skalierung;
				int startXPd = -180;
				int startXPd2 = 90;
				g.FillPie( brushRed, iah32, kell7, dorndicke1, dorndicke1, startXPd, startXPd2 );

				float iah21 = kernHorizStart + (betondeckungOben + asxDuchmesser) * skalierung;
				float kell21 = drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxDuchmesser) * skalierung;
				float dorndicke21 = asxDuchmesser * 2 * skalierung;
				g.FillPie( brushGray, iah21, kell21, dorndicke21, dorndicke21, startXPd, startXPd2 );
				g.DrawArc( penW1Black, iah32, kell7, dorndicke1, dorndicke1, startXPd, startXPd2 );
				g.DrawArc( penW1Black, iah21, kell21, dorndicke21, dorndicke21, startXPd, startXPd2 );
				if (dxf_printing)
				{
					DXFArc( betondeckungOben, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben) + dxfOffsetY, asxDuchmesser * 4, 90, 180 );
					DXFArc( betondeckungOben + asxDuchmesser, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxDuchmesser) + dxfOffsetY, asxDuchmesser * 2, 90, 180 );
				}

				// Bogen der Asx unten
				float xposAsx3 = kernHorizStart + betondeckungOben * skalierung;
				// The lower bend mirrors the upper one. Its squares sit with their bottom edge at
				// the lower cover, start angle 90 with a 90° sweep gives the lower left quarter,
				// and in DXF it is 180 to 270.
				float yposAsx3 = drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungOben - asxDuchmesser * 4) * skalierung;
				float h532 = 4 * asxDuchmesser * skalierung;
				int startXPd3 = 90;
				int startXPd4 = 90;
				g.FillPie( brushRed, xposAsx3, yposAsx3, h532, h532, startXPd3, startXPd4 );

				float xposAsx4 = kernHorizStart + (betondeckungOben + asxDuchmesser) * skalierung;
				float yposAsx4 = drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungOben - asxDuchmesser * 3) * skalierung;
				float dorndicke32 = 2 * asxDuchmesser * skalierung;
				g.FillPie( brushGray, xposAsx4, yposAsx4, dorndicke32, dorndicke32, startXPd3, startXPd4 );
				g.DrawArc( penW1Black, xposAsx3, yposAsx3, h532, h532, startXPd3, startXPd4 );
				g.DrawArc( penW1Black, xposAsx4, yposAsx4, dorndicke32, dorndicke32, startXPd3, startXPd4 );
				if (dxf_printing)
				{
					DXFArc( betondeckungOben, drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungOben - asxDuchmesser * 4) + dxfOffsetY, asxDuchmesser * 4, 180, 270 );
					DXFArc( betondeckungOben + asxDuchmesser, drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungOben - asxDuchmesser * 3) + dxfOffsetY, asxDuchmesser * 2, 180, 270 );
				}

				// Schenkel der Asx
				float v32 = kernHorizStart + (betondeckungOben + asxDuchmesser) * skalierung;
				// The horizontal legs start at cover + 2·d, where the bends end, and run to iah.
				// The vertical web, d wide, starts at the cover and spans the thickness minus both
				// covers and 4·d, which is the stretch between the bends.
				float v31 = kernHorizStart + (betondeckungOben + asxDuchmesser * 2) * skalierung;
				float kell3 = kernHorizStart + betondeckungOben * skalierung;
				float yo = plattendickePixelHalbe - betondeckungOben;
				float yo1 = plattendickePixelHalbe - betondeckungOben - asxDuchmesser;
				float yo2 = plattendickePixelHalbe - betondeckungOben - asxDuchmesser * 2;

				PointF pQSAY1O = new PointF( v31, drawingareaHeightHalbe - yo * skalierung );
				SizeF sQSAY1O = new SizeF( iah - v31, asxDuchmesser * skalierung );
				Rectangle nQSAY1O = Rectangle.Round( new RectangleF( pQSAY1O, sQSAY1O ) );
				g.FillRectangle( brushRed, nQSAY1O );

				PointF pQSAY1U = new PointF( v31, drawingareaHeightHalbe + yo1 * skalierung );
				SizeF sQSAY1U = new SizeF( iah - v31, asxDuchmesser * skalierung );
				Rectangle nQSAY1U = Rectangle.Round( new RectangleF( pQSAY1U, sQSAY1U ) );
				g.FillRectangle( brushRed, nQSAY1U );

				PointF pQSAY2 = new PointF( kell3, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxDuchmesser * 2) * skalierung );
				SizeF sQSAY2 = new SizeF( asxDuchmesser * skalierung, (plattendickePixel - betondeckungOben - betondeckungOben - asxDuchmesser * 4) * skalierung );
				Rectangle nQSAY2 = Rectangle.Round( new RectangleF( pQSAY2, sQSAY2 ) );
				g.FillRectangle( brushRed, nQSAY2 );
				if (dxf_printing)
				{
					// The DXF copies write only the long sides of each leg and of the web, so
					// their open ends meet the arcs.
					DXFRectangle( betondeckungOben + asxDuchmesser * 2, drawingareaHeightHalbe - yo + dxfOffsetY, iah - (betondeckungOben + asxDuchmesser + asxDuchmesser), asxDuchmesser, true, false, true, false );
					DXFRectangle( betondeckungOben + asxDuchmesser * 2, drawingareaHeightHalbe + yo1 + dxfOffsetY, iah - (betondeckungOben + asxDuchmesser + asxDuchmesser), asxDuchmesser, true, false, true, false );
					DXFRectangle( betondeckungOben, drawingareaHeightHalbe - yo2 + dxfOffsetY, asxDuchmesser, plattendickePixel - betondeckungOben - betondeckungOben - asxDuchmesser * 4, false, true, false, true );
				}

				// asx lines
				g.DrawLine( penW1Black, v31, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben) * skalierung, iah, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben) * skalierung );
				g.DrawLine( penW1Black, v31, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxDuchmesser) * skalierung, iah, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxDuchmesser) * skalierung );
				g.DrawLine( penW1Black, v31, drawingareaHeightHalbe + yo1 * skalierung, iah, drawingareaHeightHalbe + yo1 * skalierung );
				g.DrawLine( penW1Black, v31, drawingareaHeightHalbe + yo * skalierung, iah, drawingareaHeightHalbe + yo * skalierung );
				// asx left and right middle line
				g.DrawLine( penW1Black, kell3, drawingareaHeightHalbe - yo2 * skalierung, kell3, drawingareaHeightHalbe + yo2 * skalierung );
				g.DrawLine( penW1Black, v32, drawingareaHeightHalbe - yo2 * skalierung, v32, drawingareaHeightHalbe + yo2 * skalierung );

				// Dornbereich mit Asy
				float dxfAsyX = 0f;
				float dxfAsyY = 0f;
				// The top Asy layer starts just inside the upper Asx leg, cover plus Asx diameter
				// below the slab top.
				asyPosY = drawingareaHeightHalbe - plattendickePixelHalbe * skalierung + betondeckungOben * skalierung + asxDuchmesser * skalierung;
				dxfAsyY = drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxDuchmesser) + dxfOffsetY;
				dornObenY = drawingareaHeightHalbe - dornhöheVertikalOrientiertHalbe * skalierung + asxDuchmesser * skalierung;
				float asyStartX = kernHorizStart + (betondeckungOben + asxDuchmesser + 2) * skalierung;
				float dxfAsyStartX = betondeckungOben + asxDuchmesser + 2;
				float dxfDornObenY = drawingareaHeightHalbe - dornhöheVertikalOrientiertHalbe + asxDuchmesser + dxfOffsetY;
				float dornLinksX = asyStartX + 20f;
				float dornHöheY = dornObenY;
				float asyPixel = asyDurchmesser * skalierung;
				// The right bar sits directly beside the left one, one Asy diameter further right.
				// Its top and bottom circles below use the same x values.
				float dornRechtsX = asyStartX + 20f + asyDurchmesser * skalierung;
				// The lower circles sit at the top circle's position moved down by the dowel
				// height minus 3·Asx diameter.
				float dornUntenY = dornObenY - 3 * asxDuchmesser * skalierung + dornhöheVertikalOrientiert * skalierung;
				float dornLängePixel = dornhöheVertikalOrientiert * skalierung - 2 * asxDuchmesser * skalierung;

				g.FillRectangle( brushDunkelblau, dornLinksX, dornHöheY + asxRadius * skalierung, asyPixel, dornLängePixel - asxDuchmesser * skalierung );
				g.DrawRectangle( penW1Black, dornLinksX, dornHöheY + asxRadius * skalierung, asyPixel, dornLängePixel - asxDuchmesser * skalierung );
				g.FillRectangle( brushHellblau, dornRechtsX, dornHöheY + asxRadius * skalierung, asyPixel, dornLängePixel - asxDuchmesser * skalierung );
				g.DrawRectangle( penW1Black, dornRechtsX, dornHöheY + asxRadius * skalierung, asyPixel, dornLängePixel - asyDurchmesser * skalierung );

				// The core section is laid over the right bar in light grey, with a grey border
				// and then a dashed black one. The shared pen goes back to Solid after each dashed
				// use.
				int dornkernY = Convert.ToInt32( drawingareaHeightHalbe - durchmesserDorn / 2 * skalierung );
				int dornkernHöhe = Convert.ToInt32( durchmesserDorn * skalierung );
				g.FillRectangle( brushLightgray, dornRechtsX, dornkernY, asyPixel, dornkernHöhe );
				g.DrawRectangle( penW1Gray, dornRechtsX, dornkernY, asyPixel, dornkernHöhe );
				penW1Black.DashStyle = DashStyle.Dash;
				g.DrawRectangle( penW1Black, dornRechtsX, dornkernY, asyPixel, dornkernHöhe );
				penW1Black.DashStyle = DashStyle.Solid;

				g.FillEllipse( brushDunkelblau, dornLinksX, dornHöheY, asyPixel, asyPixel );
				penW1Black.DashStyle = DashStyle.Dash;
				g.DrawEllipse( penW1Black, dornLinksX, dornHöheY, asyPixel, asyPixel );
				penW1Black.DashStyle = DashStyle.Solid;
				if (dxf_printing) DXFCircle( dxfAsyStartX + 20f, dxfDornObenY, asyDurchmesser );

				g.FillEllipse( brushHellblau, dornRechtsX, dornHöheY, asyPixel, asyPixel );
				g.DrawEllipse( penW1Black, dornRechtsX, dornHöheY, asyPixel, asyPixel );
				if (dxf_printing) DXFCircle( dxfAsyStartX + 20f + asyDurchmesser, dxfDornObenY, asyDurchmesser );

				g.FillEllipse( brushDunkelblau, dornLinksX, dornUntenY, asyPixel, asyPixel );
				penW1Black.DashStyle = DashStyle.Dash;
				g.DrawEllipse( penW1Black, dornLinksX, dornUntenY, asyPixel, asyPixel );
				penW1Black.DashStyle = DashStyle.Solid;
				if (dxf_printing) DXFCircle( dxfAsyStartX + 20f, dxfDornObenY + dornhöheVertikalOrientiert - 3 * asxDuchmesser, asyDurchmesser );

				g.FillEllipse( brushHellblau, dornRechtsX, dornUntenY, asyPixel, asyPixel );
				g.DrawEllipse( penW1Black, dornRechtsX, dornUntenY, asyPixel, asyPixel );
				if (dxf_printing) DXFCircle( dxfAsyStartX + 20f + asyDurchmesser, dxfDornObenY + dornhöheVertikalOrientiert - 3 * asxDuchmesser, asyDurchmesser );

				// Asy oben und unten mit Bemaßung
				for (short seite = 0; seite < 2; seite++)
				{
					// Side 0 draws the top layer with its labels above, and side 1 the bottom
					// layer with labels below. vorzeichen flips the 1.5·cover offset of the label
					// and leader. After the top pass, asyPosY and dxfAsyY move to the lower layer
					// just above the lower Asx leg.
					if (seite == 0)
						vorzeichen = 1;
					else
						vorzeichen = -1;

					for (short lage = 0; lage < asyAnzahl; lage++)
					{
						// Each further layer sits asyAbstand further toward the joint. The label
						// text is written only once per side, at the first layer.
						asyPosX = kernHorizStart + (betondeckungOben + asxDuchmesser + 2) * skalierung + lage * asyAbstand * skalierung;
						dxfAsyX = betondeckungOben + asxDuchmesser + 2 + lage * asyAbstand;
						string asyText = dornKonfig.dorne[0].bewehrung.AsyAnzahlGesamt + "Ø" + dornKonfig.dorne[0].bewehrung.AsyDurchmesserGesamt;
						if (lage == 0)
							g.DrawString( "Asy = " + asyText, font10, brushDimsDarkBlue, kernHorizStart - dornkernL / 2 * skalierung - 50f, asyPosY - 1.5f * betondeckungOben * vorzeichen * skalierung - fontHöhe );

						g.FillEllipse( brushYellow, asyPosX, asyPosY, asyDurchmesser * skalierung, asyDurchmesser * skalierung );
						g.DrawEllipse( penW1Black, asyPosX, asyPosY, asyDurchmesser * skalierung, asyDurchmesser * skalierung );
						if (dxf_printing) DXFCircle( dxfAsyX, dxfAsyY, asyDurchmesser );

						// A dot 5·skalierung px across near the bar centre starts a two-part
						// leader: first to the label height, then left to 200 mm scaled before the
						// cover.
						g.FillEllipse( brushDimsDarkBlue, asyPosX + (asyRadius - 4) * skalierung, asyPosY + (asyRadius - 4) * skalierung, 4f * skalierung * 1.25f, 4f * skalierung * 1.25f );
						g.DrawLine( penW1DimsDarkBlue, asyPosX + (asyRadius - 2) * skalierung, asyPosY + (asyRadius - 2) * skalierung, asyPosX + (asyRadius - 25) * skalierung, asyPosY - 1.5f * betondeckungOben * vorzeichen * skalierung );
						g.DrawLine( penW1DimsDarkBlue, asyPosX + (asyRadius - 25) * skalierung, asyPosY - 1.5f * betondeckungOben * vorzeichen * skalierung, kernHorizStart + betondeckungOben * skalierung - 200f * skalierung, asyPosY - 1.5f * betondeckungOben * vorzeichen * skalierung );
					}
					asyPosY = drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungOben - asxDuchmesser - asyDurchmesser) * skalierung;
					dxfAsyY = drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungOben - asxDuchmesser - asyDurchmesser) + dxfOffsetY;
				}

				// Bemaßung Asx oben
				float asxObenY = drawingareaHeightHalbe - plattendickePixelHalbe * skalierung + betondeckungOben * skalierung + asxDuchmesser * 2 * skalierung;
				// The top Asx leader runs from near the upper end of the web to 60 mm left of the
				// cover, then on to 200 mm left, where the label sits on the line.
				g.DrawLine( penW1DimsDarkBlue, kernHorizStart + betondeckungOben * skalierung + asxRadius * skalierung, asxObenY + 20f * skalierung, kernHorizStart + betondeckungOben * skalierung - 60f * skalierung, asxObenY );
				g.DrawLine( penW1DimsDarkBlue, kernHorizStart + betondeckungOben * skalierung - 60f * skalierung, asxObenY, kernHorizStart + betondeckungOben * skalierung - 200f * skalierung, asxObenY );
				g.FillEllipse( brushDimsDarkBlue, kernHorizStart + betondeckungOben * skalierung + asxRadius * skalierung - 4f * skalierung, asxObenY + 16f * skalierung, 4f * skalierung * 1.25f, 4f * skalierung * 1.25f );

				string asxString = "Asx = " + dornKonfig.dorne[0].bewehrung.AsxAnzahlGesamt + "Ø" + dornKonfig.dorne[0].bewehrung.AsxDurchmesserGesamt;
				g.DrawString( asxString, font10, brushDimsDarkBlue, kernHorizStart - dornkernL / 2 * skalierung - 50f, asxObenY - fontHöhe );

				// Bemaßung Asx unten
				float asxUntenY = drawingareaHeightHalbe + plattendickePixelHalbe * skalierung - betondeckungOben * skalierung - asxDuchmesser * 2 * skalierung;
				// The lower Asx leader starts near the lower right Asy circle and joins the same
				// two-part path at the lower leg height.
				g.DrawLine( penW1DimsDarkBlue, dornRechtsX - asyPixel / 2 * skalierung, dornUntenY + asyPixel / 2 * skalierung, kernHorizStart + betondeckungOben * skalierung - 60f * skalierung, asxUntenY );
				g.DrawLine( penW1DimsDarkBlue, kernHorizStart + betondeckungOben * skalierung - 60f * skalierung, asxUntenY, kernHorizStart + betondeckungOben * skalierung - 200f * skalierung, asxUntenY );
				g.FillEllipse( brushDimsDarkBlue, dornRechtsX - asyPixel / 2 * skalierung, dornUntenY + asyPixel / 2 * skalierung - 4f * skalierung * 1.25f / 2f, 4f * skalierung * 1.25f, 4f * skalierung * 1.25f );
				string asxText = dornKonfig.dorne[0].bewehrung.AsxAnzahlGesamt + "Ø" + dornKonfig.dorne[0].bewehrung.AsxDurchmesserGesamt;
				g.DrawString( "", font10, brushDimsDarkBlue, kernHorizStart - dornkernL / 2 * skalierung - 50f, asxUntenY - fontHöhe );

				// Fugenlinie
				PointF pdist1 = new PointF( iah, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung - 30 * skalierung );
				PointF pdist2 = new PointF( iah, drawingareaHeightHalbe + plattendickePixelHalbe * skalierung + 30 * skalierung );
				g.DrawLine( penW2SlabLightGray, pdist1, pdist2 );
				penW2Black.DashStyle = DashStyle.Dash;
				g.DrawLine( penW2Black, pdist1, pdist2 );
				penW2Black.DashStyle = DashStyle.Solid;

				// Höhenmaße rechts
				float textX = iah + 45;
				float textInnenX = iah + 12;
				float maßAußenX = iah + 30;
				float maßInnenX = iah;
				float maßObenY = drawingareaHeightHalbe - plattendickePixelHalbe * skalierung + 30 * skalierung;
				float plattenObenY = drawingareaHeightHalbe - plattendickePixelHalbe * skalierung;
				float schenkelObenY = plattenObenY + betondeckungOben * skalierung + asxDuchmesser * skalierung;
				float bewehrungUntenY = drawingareaHeightHalbe + yo * skalierung;
				float bewehrungObenY = drawingareaHeightHalbe - plattendickePixelHalbe * skalierung + betondeckungOben * skalierung;
				// abstandBewehrung is the thickness minus both covers, and schenkelLänge that
				// value minus 2·d, the clear space between the legs. With 250, 30 and 12 mm this
				// gives 190 and 166.
				float abstandBewehrung = fuge.PlattendickeMaßgebend_mm - betondeckungOben - betondeckungOben;
				float schenkelLänge = abstandBewehrung - 2 * asxDuchmesser;
				float schenkelLängePixel = schenkelLänge * skalierung;

				// Maß lichter Schenkelabstand
				g.DrawLine( penBlauDünn, new PointF( maßInnenX + 10, schenkelObenY - 10 ), new PointF( maßInnenX + 10, schenkelObenY + schenkelLängePixel + 10 ) );
				// Three dimensions go right of the joint. The clear leg spacing is at iah + 10.
				// The cover bars and ticks and the full thickness line share the column at iah +
				// 40.
				g.DrawLine( penBlauDünn, new PointF( maßInnenX + 5, schenkelObenY + schenkelLängePixel ), new PointF( maßInnenX + 15, schenkelObenY + schenkelLängePixel ) );
				g.DrawLine( penBlauDünn, new PointF( maßInnenX + 5, schenkelObenY ), new PointF( maßInnenX + 15, schenkelObenY ) );
				g.DrawLine( penBlauDünn, new PointF( maßInnenX + 5, schenkelObenY + 6 - 3 ), new PointF( maßInnenX + 15, schenkelObenY - 3 ) );
				g.DrawLine( penBlauDünn, new PointF( maßInnenX + 5, schenkelObenY + 6 - 3 + schenkelLängePixel ), new PointF( maßInnenX + 15, schenkelObenY - 3 + schenkelLängePixel ) );

				// Maß Betondeckung
				g.DrawLine( penBlauDünn, new PointF( maßAußenX + 5, bewehrungObenY ), new PointF( maßAußenX + 15, bewehrungObenY ) );
				g.DrawLine( penBlauDünn, new PointF( maßAußenX + 5, bewehrungUntenY ), new PointF( maßAußenX + 15, bewehrungUntenY ) );
				g.DrawLine( penBlauDünn, new PointF( maßAußenX + 5, bewehrungObenY + 6 - 3 ), new PointF( maßAußenX + 15, bewehrungObenY - 3 ) );
				g.DrawLine( penBlauDünn, new PointF( maßAußenX + 5, bewehrungUntenY + 6 - 3 ), new PointF( maßAußenX + 15, bewehrungUntenY - 3 ) );

				// Maß Plattendicke
				float plattendickeLänge = plattendickePixel * skalierung;
				g.DrawLine( penBlauDünn, new PointF( maßAußenX + 10, plattenObenY - 10 ), new PointF( maßAußenX + 10, plattenObenY + plattendickeLänge + 10 ) );
				g.DrawLine( penBlauDünn, new PointF( maßAußenX + 5, plattenObenY + plattendickeLänge ), new PointF( maßAußenX + 15, plattenObenY + plattendickeLänge ) );
				g.DrawLine( penBlauDünn, new PointF( maßAußenX + 5, plattenObenY ), new PointF( maßAußenX + 15, plattenObenY ) );
				g.DrawLine( penBlauDünn, new PointF( maßAußenX + 5, plattenObenY + 6 - 3 ), new PointF( maßAußenX + 15, plattenObenY - 3 ) );
				g.DrawLine( penBlauDünn, new PointF( maßAußenX + 5, plattenObenY + 6 - 3 + plattendickeLänge ), new PointF( maßAußenX + 15, plattenObenY - 3 + plattendickeLänge ) );

				// Maßzahlen
				RectangleF rectSchenkel = new RectangleF( textInnenX, schenkelObenY + schenkelLängePixel / 2 - 10, textInnenX, schenkelObenY + schenkelLängePixel / 2 - 10 );
				// The printed numbers are unscaled mm: schenkelLänge, the cover at top and bottom,
				// and abstandBewehrung with its unit.
				g.DrawString( schenkelLänge.ToString(), font10, brushDimsDarkBlue, rectSchenkel );
				RectangleF rectBetondeckungOben = new RectangleF( textX, bewehrungObenY - 13, textX, bewehrungObenY - 13 );
				g.DrawString( betondeckungOben.ToString(), font10, brushDimsDarkBlue, rectBetondeckungOben );
				RectangleF rectAbstand = new RectangleF( textX, schenkelObenY + schenkelLängePixel / 2 - 10, textX, schenkelObenY + schenkelLängePixel / 2 - 10 );
				g.DrawString( abstandBewehrung.ToString() + " [mm]", font10, brushDimsDarkBlue, rectAbstand );
				RectangleF rectBetondeckungUnten = new RectangleF( textX, bewehrungUntenY - 2, textX, bewehrungUntenY - 2 );
				g.DrawString( betondeckungOben.ToString(), font10, brushDimsDarkBlue, rectBetondeckungUnten );

				// Crop bounds: a quarter of kernHorizStart on the left, and 150 px past the joint
				// line on the right.
				cropLinksX = Convert.ToInt32( kernHorizStart / 4f );
				lcOut = Convert.ToInt32( iah + 150 );
				return lcOut;
			}
			catch (Exception)
			{
				cropLinksX = 0;
				return -1;
			}
		}

		/// <summary>
		/// Draws the view along the joint: a strip of slab with Asy bars along the top and bottom,
		/// two mirrored stirrups, vertical Asx bars spaced around the dowel zone, the dowel plate
		/// and core in the middle, and the dimensions and labels. It uses the same guards and the
		/// same thickness-based scale as ZeichneQuerschnitt. It returns -1 when the guards fail or
		/// on any exception, and otherwise the right crop edge 50 px past the label leaders.
		/// </summary>
		public int ZeichneVorderansicht(Graphics g, bool whiteBackground, bool intern)
		{
			if (AreValuesDirty)
			{
				return -1;
			}

			try
			{

				//Abbruchbedingungen
				if (dornKonfig == null || dornKonfig.dorne.Count < 0 || dornKonfig.dorne[0].bewehrung.AsxDurchmesserGesamt <= 0 || !dornKonfig.IstDornKonfigGültig)
				{
					return -1;
				}

				//Variablen mit Pixelangaben
				maßgebendePlattendicke = fuge.PlattendickeMaßgebend_mm;
				int drawingareaWidth = pbVorderansicht.Width;
				int lcOut = drawingareaWidth;


				int drawingareaWidthHalbe = Convert.ToInt32(drawingareaWidth / 2.0);
				int drawingareaHeight = pbVorderansicht.Height;
				int drawingareaHeightHalbe = Convert.ToInt32(drawingareaHeight / 2.0);
				
				float swhzy;
				float swnzy;
				float höheDornSchwerpunkt = 0f;
				float minAbstLCZ2 = 0f;

				//Alle Variablen, die man aus dem Dornkonfig-Objekt entnimmt
				short asxAnzahl = Convert.ToInt16(dornKonfig.dorne[0].bewehrung.AsxAnzahlGesamt);
				short asxAnzahlHalbe = Convert.ToInt16(asxAnzahl / 2.0);
				short asxDurchmesser = Convert.ToInt16(dornKonfig.dorne[0].bewehrung.AsxDurchmesserGesamt);
				short asxRadius = Convert.ToInt16(asxDurchmesser / 2.0);

				short asyAnzahl = Convert.ToInt16(dornKonfig.dorne[0].bewehrung.AsyAnzahlGesamt);
				short asyDurchmesser = Convert.ToInt16(dornKonfig.dorne[0].bewehrung.AsyDurchmesserGesamt);
				short asyRadius = Convert.ToInt16(asyDurchmesser / 2.0);

				//Alle Variablen, die man aus dem Dorn entnimmt
				int plattendickePixel = Convert.ToInt32(maßgebendePlattendicke);
				int plattendickePixelHalbe = Convert.ToInt32(plattendickePixel / 2.0);
				int durchmesserDorn = Convert.ToInt32(dornKonfig.dorne[0].dornProdukt.mindestabstand.DurchmesserDorn_mm);
				int durchmesserDornHalbe = Convert.ToInt32(durchmesserDorn / 2.0);

				//Alle Variablen, die man aus dem DornProdukt entnimmt
				int dornhöheVertikalOrientiert = Convert.ToInt32(dornKonfig.dorne[0].dornProdukt.abmessung.Dornhöhe_mm);
				int dornhöheVertikalOrientiertHalbe = Convert.ToInt32(dornhöheVertikalOrientiert / 2.0);
				int betondeckungOben = Convert.ToInt32(fuge.BetondeckungOben_mm);

				// Two bar spacings, a small and a large one, come from graph_ops for the base
				// values 30 and 50 and the Asx diameter. All horizontal bar placement below is
				// built from these two and the dowel zone width.
				float asxAbstandKlein = graph_ops.setup_s_spacing(30, asxDurchmesser);
				float asxAbstandGroß = graph_ops.setup_s_spacing(50, asxDurchmesser);
				// The drawn strip is the total Asx width plus 100 mm.
				float breiteGesamt = dornKonfig.BreiteAsxGesamt + 100f;

				// Only LängsUndQuerverschieblich joints use the Q dimensions, and every other
				// joint type uses the N set. ZeichneDorne instead decides per dowel by
				// IstLängstyp.
				if (fugenTyp == FugenTyp.LängsUndQuerverschieblich)
				{
					swhzy = dornKonfig.dorne[0].dornProdukt.abmessung.HöheDreiecksblechQ_mm;
					swnzy = dornKonfig.dorne[0].dornProdukt.abmessung.BreiteDreiecksblechQ_mm;
					minAbstLCZ2 = dornKonfig.dorne[0].dornProdukt.mindestabstand.lcWirklichQ_mm;
					höheDornSchwerpunkt = dornKonfig.dorne[0].dornProdukt.abmessung.HöheDornSchwerpunktQ_mm;
				}
				else
				{
					swhzy = dornKonfig.dorne[0].dornProdukt.abmessung.HöheDreiecksblechN_mm;
					swnzy = dornKonfig.dorne[0].dornProdukt.abmessung.BreiteDreiecksblechN_mm;
					minAbstLCZ2 = dornKonfig.dorne[0].dornProdukt.mindestabstand.lcWirklichN_mm;
					höheDornSchwerpunkt = dornKonfig.dorne[0].dornProdukt.abmessung.HöheDornSchwerpunktN_mm;
				}

				float swdornkl1 = graph_ops.get_length_for_scale(swnzy, asxAnzahl, asxAbstandKlein, asxAbstandGroß);

				float maxplattendicke = Math.Max(fuge.PlattendickeLinks_mm, fuge.PlattendickeRechts_mm);

				// Faktor für die gesamte Skalierung bezogen auf die Größe des Anwendungsfensters
				// y = 2E-06x2 - 0,0046x + 2,98
				float noerg = 0.0000021f * maßgebendePlattendicke * maßgebendePlattendicke - 0.0046f * maßgebendePlattendicke + 2.98f;
				float zeichenflächeHöhe = drawingareaHeight / windowHeight * noerg;
				float zeichenflächeBreite = drawingareaWidth / windowWidth * noerg;
				float skalierung = Math.Min(zeichenflächeHöhe, zeichenflächeBreite);

				short strichLänge = abstand10;
				short schrägstrichLänge = 6;
				short startX = 80; //Abstand vom Rand, dort beginnt die Platte
				// The middle x of the strip in pixels, stored as a short. The stirrups are placed
				// from it, and the second one is mirrored through it.
				short offsetKappenbügel = Convert.ToInt16(breiteGesamt * skalierung / 2f + startX);
				float fontHöhe = font10.Height * 1f;
				float breiteGesamtPixel = (startX + breiteGesamt + 100f) * skalierung;
				float dxfOffsetY = plattendickePixel * 1.5f;

				if (whiteBackground)
				{
					g.FillRectangle(brushWeisserHintergrund, 0, 0, drawingareaWidth, drawingareaHeight);
				}
				else
				{
					g.FillRectangle(brushBackgroundGray, 0, 0, drawingareaWidth, drawingareaHeight);
				}

				// Platte
				RectangleF rectPlatte = new RectangleF(new PointF(startX, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung),
					new SizeF(breiteGesamt * skalierung, plattendickePixel * skalierung));
				g.FillRectangle(brushGray, rectPlatte);

				// Only the top and bottom slab edges get a border. The sides are marked by the
				// dashed joint lines drawn later.
				PointF point1e = new PointF(startX, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung);
				PointF point2s = new PointF(breiteGesamt * skalierung + startX, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung);
				g.DrawLine(penW2Black, point1e, point2s);

				PointF point3e = new PointF(startX, drawingareaHeightHalbe + plattendickePixelHalbe * skalierung);
				PointF point4e = new PointF(breiteGesamt * skalierung + startX, drawingareaHeightHalbe + plattendickePixelHalbe * skalierung);
				g.DrawLine(penW2Black, point3e, point4e);

				// Asy oben und unten
				Rectangle rectAsyOben = Rectangle.Round(new RectangleF(
					new PointF(startX, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxDurchmesser) * skalierung),
					new SizeF(breiteGesamt * skalierung, asyDurchmesser * skalierung)));
				// The Asy bars run the full strip width just inside the Asx layer: the top bar's
				// edge is cover plus Asx diameter below the slab top, and the bottom bar mirrors
				// it.
				g.FillRectangle(brushYellow, rectAsyOben);
				Rectangle rectAsyUnten = Rectangle.Round(new RectangleF(
					new PointF(startX, drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungOben - asxDurchmesser - asyDurchmesser) * skalierung),
					new SizeF(breiteGesamt * skalierung, asyDurchmesser * skalierung)));
				g.FillRectangle(brushYellow, rectAsyUnten);
				g.DrawRectangle(penW1Black, rectAsyOben);
				g.DrawRectangle(penW1Black, rectAsyUnten);

				// Bemaßung Asy
				g.DrawLine(penW1DimsDarkBlue, startX + breiteGesamt * skalierung - 17f * skalierung, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxDurchmesser - asyRadius) * skalierung,
					breiteGesamt * skalierung + startX + 120f * skalierung, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxDurchmesser - asyRadius) * skalierung);
				g.FillEllipse(brushDimsDarkBlue, startX + breiteGesamt * skalierung - 17f * skalierung, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxDurchmesser - asyRadius + 3) * skalierung, 6f * skalierung, 6f * skalierung);
				// Both Asy leaders start 17 mm inside the strip's right end at the bar's centre
				// line and run 120 mm past the end. Each label sits 60 mm past the end.
				string asyText = dornKonfig.dorne[0].bewehrung.AsyAnzahlGesamt + "Ø" + dornKonfig.dorne[0].bewehrung.AsyDurchmesserGesamt;
				g.DrawString("Asy = " + asyText, font10, brushDimsDarkBlue, startX + breiteGesamt * skalierung + 60f * skalierung, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxDurchmesser - asyRadius) * skalierung - fontHöhe);
				g.DrawLine(penW1DimsDarkBlue, startX + breiteGesamt * skalierung - 17f * skalierung, drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungOben - asxDurchmesser - asyRadius) * skalierung,
					breiteGesamt * skalierung + startX + 120f * skalierung, drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungOben - asxDurchmesser - asyRadius) * skalierung);
				g.FillEllipse(brushDimsDarkBlue, startX + breiteGesamt * skalierung - 17f * skalierung, drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungOben - asxDurchmesser - asyRadius - 3) * skalierung, 6f * skalierung, 6f * skalierung);
				g.DrawString("Asy = " + asyText, font10, brushDimsDarkBlue, startX + breiteGesamt * skalierung + 60f * skalierung, drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungOben - asxDurchmesser - asyRadius) * skalierung - fontHöhe);

				// Kappenbügel links und rechts
				bool rotiereGrafik = false;
				// The first call draws the light blue stirrup as it is. The second rotates g by
				// 180° about (offsetKappenbügel, mid height) to get the dark blue mirror image.
				// ZeichneKappenbügel resets the transform at its end, so each call needs its own
				// flag and g is untransformed afterwards.
				ZeichneKappenbügel(g, brushHellblau, drawingareaHeightHalbe, offsetKappenbügel, dxfOffsetY, plattendickePixel, plattendickePixelHalbe, durchmesserDorn, skalierung, asxDurchmesser, dornhöheVertikalOrientiertHalbe, betondeckungOben, rotiereGrafik);
				rotiereGrafik = true;
				ZeichneKappenbügel(g, brushDunkelblau, drawingareaHeightHalbe, offsetKappenbügel, dxfOffsetY, plattendickePixel, plattendickePixelHalbe, durchmesserDorn, skalierung, asxDurchmesser, dornhöheVertikalOrientiertHalbe, betondeckungOben, rotiereGrafik);
				rotiereGrafik = false;

				// Asx Stäbe
				float asxPosX = 0f;
				float asxPosXmm = 0f;
				// The Asx row starts left of the dowel zone by half the zone width lc, one small
				// spacing and (n/2 - 2) large spacings, so the last left bar lands on the zone's
				// left edge. With 8 bars, n/2 = 4, the steps are large, large, small, and the
				// fourth bar sits at centre - lc/2.
				if (asxAnzahl > 2)
				{
					asxPosX = startX + breiteGesamt * skalierung / 2 - (minAbstLCZ2 / 2 + (asxAnzahlHalbe - 2) * asxAbstandGroß + asxAbstandKlein) * skalierung;
					asxPosXmm = breiteGesamt * skalierung / 2 - (minAbstLCZ2 / 2 + (asxAnzahlHalbe - 2) * asxAbstandGroß + asxAbstandKlein);
				}
				else
				{
					asxPosX = startX + breiteGesamt * skalierung / 2 - minAbstLCZ2 / 2 * skalierung;
					asxPosXmm = breiteGesamt * skalierung / 2 - minAbstLCZ2 / 2;
				}
				PointF pAsxLeitlinie = new PointF(asxPosX + 20f * skalierung, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung - 10f * skalierung);

				short i;
				// The left bars take large steps while i < n/2 - 2 and small steps after that. A
				// spacing dimension is drawn after every bar except the last one.
				for (i = 0; i < asxAnzahlHalbe; i++)
				{
					draw_Asx_bar(g, brushRed, asxPosX, asxPosXmm, asxDurchmesser, skalierung, plattendickePixel, betondeckungOben, betondeckungOben, drawingareaHeight);
					g.FillEllipse(brushBlack, asxPosX - 3f * skalierung, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxRadius + 3) * skalierung, 6f * skalierung, 6f * skalierung);
					g.DrawLine(penW1DimsDarkBlue, asxPosX, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxRadius) * skalierung, asxPosX + 20f * skalierung, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung - 10f * skalierung);
					if (i < asxAnzahlHalbe - 2)
					{
						if (i < asxAnzahlHalbe - 1)
							draw_vertical_dimension(g, penW1DimsDarkBlue, asxPosX, drawingareaHeightHalbe + (plattendickePixelHalbe + 25) * skalierung, skalierung, asxAbstandGroß, strichLänge, schrägstrichLänge, false, false);
						asxPosX += asxAbstandGroß * skalierung;
						asxPosXmm += asxAbstandGroß;
					}
					else
					{
						if (i < asxAnzahlHalbe - 1)
							draw_vertical_dimension(g, penW1DimsDarkBlue, asxPosX, drawingareaHeightHalbe + (plattendickePixelHalbe + 25) * skalierung, skalierung, asxAbstandKlein, strichLänge, schrägstrichLänge, false, false);
						asxPosX += asxAbstandKlein * skalierung;
						asxPosXmm += asxAbstandKlein;
					}
				}

				// Bemaßung Dornbereich
				float asx1Durchmesser = dornKonfig.dorne[0].bewehrung.Asx1Durchmesser;
				// The dowel-zone dimension starts at the last left bar and spans lc plus the Asx1
				// diameter without a right mark. The second call, 10 mm long and without numbers,
				// only adds a mark at lc.
				float maßDornbereich = minAbstLCZ2 + asx1Durchmesser;
				draw_vertical_dimension(g, penW1DimsDarkBlue, asxPosX - asxAbstandKlein * skalierung, drawingareaHeightHalbe + (plattendickePixelHalbe + 25) * skalierung, skalierung, maßDornbereich, strichLänge, schrägstrichLänge, true, false);
				draw_vertical_dimension(g, penW1DimsDarkBlue, asxPosX - asxAbstandKlein * skalierung + minAbstLCZ2 * skalierung, drawingareaHeightHalbe + (plattendickePixelHalbe + 25) * skalierung, skalierung, 10f, strichLänge, schrägstrichLänge, true, true);
				// This jumps to the zone's right edge. With more than two bars, asxPosX is one
				// small spacing past the last left bar, so adding lc minus that spacing reaches
				// centre + lc/2. With two bars, the small step is taken back below instead, which
				// ends at the same place.
				if (asxAnzahl > 2)
				{
					asxPosX += (minAbstLCZ2 - asxAbstandKlein) * skalierung;
					asxPosXmm += minAbstLCZ2 - asxAbstandKlein;
				}
				else
				{
					asxPosX += minAbstLCZ2 * skalierung;
					asxPosXmm += minAbstLCZ2;
				}
				if (asxAnzahl > 2)
				{
					draw_vertical_dimension(g, penW1DimsDarkBlue, asxPosX, drawingareaHeightHalbe + (plattendickePixelHalbe + 25) * skalierung, skalierung, asxAbstandKlein, strichLänge, schrägstrichLänge, false, false);
				}
				else
				{
					asxPosX -= asxAbstandKlein * skalierung;
					asxPosXmm -= asxAbstandKlein;
				}
				// The first right bar sits at the zone's right edge. n/2 - 1 more follow, first
				// with a small step and then with large ones, mirroring the left side, so 8 bars
				// split into 4 + 1 + 3.
				draw_Asx_bar(g, brushRed, asxPosX, asxPosXmm, asxDurchmesser, skalierung, plattendickePixel, betondeckungOben, betondeckungOben, drawingareaHeight);
				g.FillEllipse(brushBlack, asxPosX - 3f * skalierung, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxRadius + 3) * skalierung, 6f * skalierung, 6f * skalierung);
				g.DrawLine(penW1DimsDarkBlue, asxPosX, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxRadius) * skalierung, asxPosX + 20f * skalierung, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung - 10f * skalierung);
				asxPosX += asxAbstandKlein * skalierung;
				asxPosXmm += asxAbstandKlein;

				for (i = 0; i < asxAnzahlHalbe - 1; i++)
				{
					draw_Asx_bar(g, brushRed, asxPosX, asxPosXmm, asxDurchmesser, skalierung, plattendickePixel, betondeckungOben, betondeckungOben, drawingareaHeight);
					g.FillEllipse(brushBlack, asxPosX - 3f * skalierung, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxRadius + 3) * skalierung, 6f * skalierung, 6f * skalierung);
					g.DrawLine(penW1DimsDarkBlue, asxPosX, drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxRadius) * skalierung, asxPosX + 20f * skalierung, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung - 10f * skalierung);
					if (i < asxAnzahlHalbe - 2)
					{
						draw_vertical_dimension(g, penW1DimsDarkBlue, asxPosX, drawingareaHeightHalbe + (plattendickePixelHalbe + 25) * skalierung, skalierung, asxAbstandGroß, strichLänge, schrägstrichLänge, false, false);
					}
					asxPosX += asxAbstandGroß * skalierung;
					asxPosXmm += asxAbstandGroß;
				}

				// Bemaßung Asx
				PointF pAsxLeitlinieEnde = new PointF(breiteGesamt * skalierung + startX + 120f * skalierung, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung - 10f * skalierung);
				g.DrawLine(penW1DimsDarkBlue, pAsxLeitlinie, pAsxLeitlinieEnde);
				string asxText = dornKonfig.dorne[0].bewehrung.AsxAnzahlGesamt + "Ø" + dornKonfig.dorne[0].bewehrung.AsxDurchmesserGesamt;
				g.DrawString("Asx = " + asxText, font10, brushDimsDarkBlue, startX + breiteGesamt * skalierung + 60f * skalierung, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung - 10f * skalierung - fontHöhe);

				// Dreiecksblech
				float zickZackVH = (float)Math.Max(swhzy * 0.1F, swnzy * 0.1F);
				float zickZackVB = (float)Math.Sqrt(0.75 * Math.Pow(zickZackVH, 2));
				float swhenkelVY = 0f;
				float vertikalVerschiebung = drawingareaHeightHalbe + höheDornSchwerpunkt * skalierung;
				float mitteX = startX + breiteGesamt * skalierung / 2;

				PointF pUntenLinks = new PointF(mitteX - (swnzy / 2 - zickZackVH) * skalierung, vertikalVerschiebung - swhenkelVY * skalierung);
				PointF pUntenRechts = new PointF(mitteX + (swnzy / 2 - zickZackVH) * skalierung, vertikalVerschiebung - swhenkelVY * skalierung);
				PointF pRechtsOben = new PointF(mitteX + (swnzy / 2 - zickZackVH / 2) * skalierung, vertikalVerschiebung - zickZackVB * skalierung - swhenkelVY * skalierung);
				PointF pObenRechts = new PointF(mitteX + zickZackVH / 2 * skalierung, vertikalVerschiebung - (swhzy - zickZackVB) * skalierung - swhenkelVY * skalierung);
				PointF pObenLinks = new PointF(mitteX - zickZackVH / 2 * skalierung, vertikalVerschiebung - (swhzy - zickZackVB) * skalierung - swhenkelVY * skalierung);
				PointF pLinksOben = new PointF(mitteX - (swnzy / 2 - zickZackVH / 2) * skalierung, vertikalVerschiebung - zickZackVB * skalierung - swhenkelVY * skalierung);
				PointF pEckeRechts = new PointF(mitteX + (swnzy / 2 - zickZackVH / 2) * skalierung, vertikalVerschiebung - zickZackVB / 2 * skalierung - swhenkelVY * skalierung);
				PointF pEckeOben = new PointF(mitteX, vertikalVerschiebung - (swhzy - zickZackVH / 2) * skalierung - swhenkelVY * skalierung);
				PointF pEckeLinks = new PointF(mitteX - (swnzy / 2 - zickZackVH / 2) * skalierung, vertikalVerschiebung - zickZackVB / 2 * skalierung - swhenkelVY * skalierung);

				PointF[] dreieckPoints = { pUntenLinks, pUntenRechts, pRechtsOben, pObenRechts, pObenLinks, pLinksOben };
				PointF[] eckeRechts = { pUntenRechts, pEckeRechts, pRechtsOben };
				PointF[] eckeOben = { pObenRechts, pEckeOben, pObenLinks };
				PointF[] eckeLinks = { pLinksOben, pEckeLinks, pUntenLinks };

				g.FillPolygon(brushLightgray, dreieckPoints);
				g.DrawLine(penW1Black, pUntenLinks, pUntenRechts);
				g.DrawLine(penW1Black, pRechtsOben, pObenRechts);
				g.DrawLine(penW1Black, pObenLinks, pLinksOben);
				// vertikalVerschiebung is reassigned to the unscaled value only after every screen
				// point was built, so only the DXF lines use it. They write the six straight edges
				// of the cut triangle around drawingareaWidthHalbe in mm, with the cut corners as
				// straight chords.
				if (dxf_printing)
				{
					vertikalVerschiebung = drawingareaHeightHalbe + höheDornSchwerpunkt;
					DXFLine(drawingareaWidthHalbe - (swnzy / 2 - zickZackVH), vertikalVerschiebung - swhenkelVY, drawingareaWidthHalbe + (swnzy / 2 - zickZackVH), vertikalVerschiebung - swhenkelVY);
					DXFLine(drawingareaWidthHalbe + (swnzy / 2 - zickZackVH / 2), vertikalVerschiebung - zickZackVB - swhenkelVY, drawingareaWidthHalbe + zickZackVH / 2, vertikalVerschiebung - (swhzy - zickZackVB) - swhenkelVY);
					DXFLine(drawingareaWidthHalbe - zickZackVH / 2, vertikalVerschiebung - (swhzy - zickZackVB) - swhenkelVY, drawingareaWidthHalbe - (swnzy / 2 - zickZackVH / 2), vertikalVerschiebung - zickZackVB - swhenkelVY);
					DXFLine(drawingareaWidthHalbe + (swnzy / 2 - zickZackVH), vertikalVerschiebung - swhenkelVY, drawingareaWidthHalbe + (swnzy / 2 - zickZackVH / 2), vertikalVerschiebung - zickZackVB - swhenkelVY);
					DXFLine(drawingareaWidthHalbe + zickZackVH / 2, vertikalVerschiebung - (swhzy - zickZackVB) - swhenkelVY, drawingareaWidthHalbe - zickZackVH / 2, vertikalVerschiebung - (swhzy - zickZackVB) - swhenkelVY);
					DXFLine(drawingareaWidthHalbe - (swnzy / 2 - zickZackVH / 2), vertikalVerschiebung - zickZackVB - swhenkelVY, drawingareaWidthHalbe - (swnzy / 2 - zickZackVH), vertikalVerschiebung - swhenkelVY);
				}

				g.FillClosedCurve(brushLightgray, eckeRechts);
				g.FillClosedCurve(brushLightgray, eckeOben);
				g.FillClosedCurve(brushLightgray, eckeLinks);
				g.DrawCurve(penW1Black, eckeRechts);
				g.DrawCurve(penW1Black, eckeOben);
				g.DrawCurve(penW1Black, eckeLinks);

				// Dorn (Kreis)
				g.FillEllipse(Brushes.DarkGray, mitteX - durchmesserDornHalbe * skalierung, drawingareaHeightHalbe - durchmesserDornHalbe * skalierung, durchmesserDorn * skalierung, durchmesserDorn * skalierung);
				g.DrawEllipse(penW1Black, mitteX - durchmesserDornHalbe * skalierung, drawingareaHeightHalbe - durchmesserDornHalbe * skalierung, durchmesserDorn * skalierung, durchmesserDorn * skalierung);
				// The DXF circle passes the corner at the rounded half diameter, so DXFCircle puts
				// its centre back at the middle for even diameters.
				if (dxf_printing) DXFCircle(drawingareaWidthHalbe - durchmesserDornHalbe, drawingareaHeightHalbe - durchmesserDornHalbe, durchmesserDorn);

				// Fugenlinien
				penW2Black.DashStyle = DashStyle.Dash;
				// Dashed joint lines at both strip ends reach 20 px past the slab faces.
				g.DrawLine(penW2Black, new PointF(startX, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung - 20f), new PointF(startX, drawingareaHeightHalbe + plattendickePixelHalbe * skalierung + 20f));
				g.DrawLine(penW2Black, new PointF(breiteGesamt * skalierung + startX, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung - 20f), new PointF(breiteGesamt * skalierung + startX, drawingareaHeightHalbe + plattendickePixelHalbe * skalierung + 20f));
				penW2Black.DashStyle = DashStyle.Solid;

				// Bemaßung Plattendicke
				g.DrawLine(penW1DimsDarkBlue, new PointF(startX - 25f * skalierung, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung - 10f), new PointF(startX - 25f * skalierung, drawingareaHeightHalbe + plattendickePixelHalbe * skalierung + 10f));
				// The thickness dimension sits 25 mm scaled left of the strip. The text at x = 0
				// shows plattendickePixel, the governing thickness rounded to whole mm.
				g.DrawLine(penW1DimsDarkBlue, new PointF(startX - (25 - strichLänge) * skalierung, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung), new PointF(startX - (25 + strichLänge) * skalierung, drawingareaHeightHalbe - plattendickePixelHalbe * skalierung));
				g.DrawLine(penW1DimsDarkBlue, new PointF(startX - (25 - strichLänge) * skalierung, drawingareaHeightHalbe + plattendickePixelHalbe * skalierung), new PointF(startX - (25 + strichLänge) * skalierung, drawingareaHeightHalbe + plattendickePixelHalbe * skalierung));
				g.DrawLine(penW1DimsDarkBlue, new PointF(startX - (25 - schrägstrichLänge) * skalierung, drawingareaHeightHalbe - (plattendickePixelHalbe + schrägstrichLänge) * skalierung), new PointF(startX - (25 + schrägstrichLänge) * skalierung, drawingareaHeightHalbe - (plattendickePixelHalbe - schrägstrichLänge) * skalierung));
				g.DrawLine(penW1DimsDarkBlue, new PointF(startX - (25 - schrägstrichLänge) * skalierung, drawingareaHeightHalbe + (plattendickePixelHalbe - schrägstrichLänge) * skalierung), new PointF(startX - (25 + schrägstrichLänge) * skalierung, drawingareaHeightHalbe + (plattendickePixelHalbe + schrägstrichLänge) * skalierung));
				g.DrawString("h = ", font7Dims, brushDimsDarkBlue, 0f, drawingareaHeightHalbe);
				g.DrawString(plattendickePixel.ToString() + " mm", font7Dims, brushDimsDarkBlue, 0f, drawingareaHeightHalbe + abstand10);

				// Bemaßung Kappenbügel
				float untereBewehrungY = drawingareaHeightHalbe + plattendickePixelHalbe * skalierung - betondeckungOben * skalierung - asxDurchmesser * 2 * skalierung - 20f * skalierung;
				// kappenbügelX is the right end of the upper stirrup leg. The leader starts 17 mm
				// scaled short of it, on the leg's centre line, runs to mid height and then to 120
				// mm past the strip end.
				float kappenbügelX = offsetKappenbügel - durchmesserDorn * skalierung + 2 * asxDurchmesser * skalierung + 200f * skalierung;
				g.DrawLine(penW1DimsDarkBlue, kappenbügelX - 17f * skalierung, drawingareaHeightHalbe - dornhöheVertikalOrientiertHalbe * skalierung + 2.5f * asxDurchmesser * skalierung, kappenbügelX + 60f * skalierung, drawingareaHeightHalbe);
				g.DrawLine(penW1DimsDarkBlue, kappenbügelX + 60f * skalierung, drawingareaHeightHalbe, breiteGesamt * skalierung + startX + 120f * skalierung, drawingareaHeightHalbe);
				g.FillEllipse(brushDimsDarkBlue, kappenbügelX - 17f * skalierung, drawingareaHeightHalbe - dornhöheVertikalOrientiertHalbe * skalierung + 2.5f * asxDurchmesser * skalierung - 4f * skalierung * 1.25f / 2f, 4f * skalierung * 1.25f, 4f * skalierung * 1.25f);
				string kappenbügelText = dornKonfig.dorne[0].bewehrung.AsxAnzahlGesamt + "Ø" + dornKonfig.dorne[0].bewehrung.AsxDurchmesserGesamt;
				g.DrawString("", font10, brushDimsDarkBlue, startX + breiteGesamt * skalierung + 60f * skalierung, drawingareaHeightHalbe - fontHöhe);

				// The right crop edge is 50 px past the end of the leader lines.
				lcOut = Convert.ToInt32(breiteGesamt * skalierung + startX + 120f * skalierung) + 50;
				return lcOut;

			}
			catch (Exception)
			{
				return -1;
			}
		}

		/// <summary>
		/// Draws a horizontal dimension. The line lies at base_y + 10 and runs from 10 px before
		/// x_start to 10 px after x_start + length·scale. A bar and a slash mark the start and,
		/// unless dontPaintRightPart is set, the end. The length value is written above unless
		/// dontWriteNumbers is set.
		/// </summary>
		private void draw_vertical_dimension(
			Graphics g, Pen penDimension,
			float x_start, float base_y, float local_scale,
			float length,
			short dims_dash_length, short dims_slash_length,
			bool dontPaintRightPart, bool dontWriteNumbers)
		{
			base_y += 10;
			int dims_extend_length = abstand10;
			PointF p_dimensions_horizontal_1 = new PointF( x_start - dims_extend_length, base_y );
			PointF p_dimensions_horizontal_2 = new PointF( x_start + length * local_scale + dims_extend_length, base_y );
			g.DrawLine( penDimension, p_dimensions_horizontal_1, p_dimensions_horizontal_2 );

			PointF p_dimension_vertical_1 = new PointF( x_start, base_y - dims_dash_length * local_scale );
			PointF p_dimension_vertical_2 = new PointF( x_start, base_y + dims_dash_length * local_scale );
			g.DrawLine( penDimension, p_dimension_vertical_1, p_dimension_vertical_2 );

			if (!dontPaintRightPart)
			{
				PointF p_dimension_vertical_3 = new PointF( x_start + length * local_scale, base_y - dims_dash_length * local_scale );
				PointF p_dimension_vertical_4 = new PointF( x_start + length * local_scale, base_y + dims_dash_length * local_scale );
				g.DrawLine( penDimension, p_dimension_vertical_3, p_dimension_vertical_4 );
			}

			// Dims (on the slash)
			PointF p_dims_left_1 = new PointF( x_start - dims_slash_length * local_scale, base_y + dims_slash_length * local_scale );
			PointF p_dims_left_2 = new PointF( x_start + dims_slash_length * local_scale, base_y - dims_slash_length * local_scale );
			g.DrawLine( penDimension, p_dims_left_1, p_dims_left_2 );

			if (!dontPaintRightPart)
			{
				PointF p_dims_right_1 = new PointF( x_start + (length - dims_slash_length) * local_scale, base_y + dims_slash_length * local_scale );
				PointF p_dims_right_2 = new PointF( x_start + (length + dims_slash_length) * local_scale, base_y - dims_slash_length * local_scale );
				g.DrawLine( penDimension, p_dims_right_1, p_dims_right_2 );
			}

			if (!dontWriteNumbers)
			{
				// The text is centred by allowing about 4 mm per character: length 150 at scale
				// 0.5 starts at x_start - 2 + (75 - 12)·0.5 = x_start + 29.5. length.ToString
				// follows the current culture.
				PointF p_nx = new PointF( x_start - 2 + (length / 2 - length.ToString().Length * 4) * local_scale, base_y - 4 - font7Dims.Height );
				g.DrawString( length.ToString(), font7Dims, brushDimsDarkBlue, p_nx );
			}
		}

		/// <summary>
		/// Draws one vertical Asx bar of the front view. It fills a disc at each end, the top one
		/// with brushAsx and the bottom one always red, and a rectangle between the disc centres.
		/// It then outlines the bar with two side lines and a half circle at each end.
		/// zeichenflächeHöhe here is the drawing-area height in pixels and is halved to get the
		/// vertical centre.
		/// </summary>
		private void draw_Asx_bar( 
			Graphics g, Brush brushAsx, float bewehrungStartX,
			float x_start_dxf, short asxDurchmesser, float skalierung, 
			int plattendicke, int betondeckungOben, int betondeckungUnten, int zeichenflächeHöhe )
		{
			int plattendickePixelHalbe = Convert.ToInt32( plattendicke / 2.0 );
			int asxRadius = Convert.ToInt32( asxDurchmesser / 2.0 );
			float asxRadiusP = asxRadius * skalierung;
			// With thickness 250, cover 30, d 12, scale 0.5 and height 300, the top disc spans y
			// 102.5 to 108.5, the rectangle 105.5 to 194.5 and the bottom disc 191.5 to 197.5. The
			// rectangle therefore joins both discs at their centres.
			int drawingareaHeightHalbe = Convert.ToInt32( zeichenflächeHöhe / 2.0 );

			// oben
			g.FillEllipse( brushAsx,
				bewehrungStartX + (0 - asxRadius) * skalierung,
				drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben) * skalierung,
				asxDurchmesser * skalierung,
				asxDurchmesser * skalierung );

			// unten
			g.FillEllipse( brushRed,
				bewehrungStartX + (0 - asxRadius) * skalierung,
				drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungUnten - asxDurchmesser) * skalierung,
				asxDurchmesser * skalierung,
				asxDurchmesser * skalierung );

			// Mitte
			g.FillRectangle( brushAsx,
				bewehrungStartX + (0 - asxRadius) * skalierung,
				drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxRadius) * skalierung,
				asxDurchmesser * skalierung,
				(plattendicke - betondeckungOben - betondeckungUnten - asxDurchmesser) * skalierung );

			g.DrawLine( penW1Black,
				bewehrungStartX + (0 - asxRadius) * skalierung,
				drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxRadius) * skalierung,
				bewehrungStartX + (0 - asxRadius) * skalierung,
				drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungUnten - asxRadius) * skalierung );

			g.DrawLine( penW1Black,
				bewehrungStartX + (asxRadius) * skalierung,
				drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben - asxRadius) * skalierung,
				bewehrungStartX + (asxRadius) * skalierung,
				drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungUnten - asxRadius) * skalierung );

			// Ecken
			g.DrawArc(
				penW1Black,
				bewehrungStartX + (0 - asxRadius) * skalierung,
				drawingareaHeightHalbe - (plattendickePixelHalbe - betondeckungOben) * skalierung,
				asxDurchmesser * skalierung,
				asxDurchmesser * skalierung,
				-180, 180 );

			// The top arc, starting at -180 with a 180° sweep, is the upper half. This one,
			// starting at 0, is the lower half. Each end is thus outlined as a semicircle joining
			// the side lines.
			g.DrawArc(
				penW1Black,
				bewehrungStartX + (0 - asxRadius) * skalierung,
				drawingareaHeightHalbe + (plattendickePixelHalbe - betondeckungUnten - asxDurchmesser) * skalierung,
				asxDurchmesser * skalierung,
				asxDurchmesser * skalierung,
				0, 180 );
		}

		/// <summary>
		/// Draws one U-shaped stirrup opening to the right: an upper and a lower bend, horizontal
		/// legs 200 mm long and a vertical web, all with bar width asxDurchmesser. With
		/// rotiereGrafik the figure is mirrored through the point (offsetKappenbügel,
		/// zeichenflächeHöheHalbe). The call ends with ResetTransform, which also discards any
		/// transform g had before.
		/// </summary>
		private void ZeichneKappenbügel(
			Graphics g, Brush brushKappenbügel, float zeichenflächeHöheHalbe, 
			float offsetKappenbügel, float dxf_y_offset, float plattendicke,
			float plattendickeHalbe, float dornDurchmesser, float skalierung, float asxDurchmesser,
			float höheHdHalbe, float betondeckung, bool rotiereGrafik)
		{
			if (rotiereGrafik)
			{
				// With GDI+'s default prepend order, points are translated first: (x, y) goes to
				// (x - 2·offset, y - 2·h), and the 180° rotation then gives (2·offset - x, 2·h -
				// y).
				g.RotateTransform( 180 );
				g.TranslateTransform( -offsetKappenbügel * 2, -2f * zeichenflächeHöheHalbe );
			}
			// The bends follow the cross section: an outer quarter disc of diameter 4·d with a
			// concentric inner one of 2·d. The upper bend's square starts 2·d below the top of the
			// dowel height.
			float exteriorCirclePosX = offsetKappenbügel - (dornDurchmesser * skalierung);
			float exteriorCirclePosY = zeichenflächeHöheHalbe - (höheHdHalbe * skalierung) + (2 * asxDurchmesser * skalierung);
			float exteriorCircleSizeX = asxDurchmesser * 4 * skalierung;
			float exteriorCircleSizeY = asxDurchmesser * 4 * skalierung;
			int exteriorCircleStartPosAngle = -180;
			int exteriorCircleEndPosAngle = 90;
			g.FillPie(
				brushKappenbügel,
				exteriorCirclePosX,
				exteriorCirclePosY,
				exteriorCircleSizeX,
				exteriorCircleSizeY,
				exteriorCircleStartPosAngle,
				exteriorCircleEndPosAngle );

			float interiorCirclePosX = offsetKappenbügel - (dornDurchmesser * skalierung) + (asxDurchmesser * skalierung);
			float interiorCirclePosY = zeichenflächeHöheHalbe - (höheHdHalbe * skalierung) + (3 * asxDurchmesser * skalierung);
			float interiorCircleSizeX = asxDurchmesser * 2 * skalierung;
			float interiorCircleSizeY = asxDurchmesser * 2 * skalierung;
			g.FillPie(
				brushLightgray,
				interiorCirclePosX,
				interiorCirclePosY,
				interiorCircleSizeX,
				interiorCircleSizeY,
				exteriorCircleStartPosAngle,
				exteriorCircleEndPosAngle );
			g.DrawArc( penW1Black, exteriorCirclePosX, exteriorCirclePosY, exteriorCircleSizeX, exteriorCircleSizeY, exteriorCircleStartPosAngle, exteriorCircleEndPosAngle );
			g.DrawArc( penW1Black, interiorCirclePosX, interiorCirclePosY, interiorCircleSizeX, interiorCircleSizeY, exteriorCircleStartPosAngle, exteriorCircleEndPosAngle );

			//Die zwei Halbkreise auf der anderen Seite
			exteriorCirclePosX = offsetKappenbügel - (dornDurchmesser * skalierung);
			// The lower bend's square starts 6·d above the bottom of the dowel height, so its
			// lower edge lies 2·d above that bottom, mirroring the upper bend's 2·d offset.
			exteriorCirclePosY = zeichenflächeHöheHalbe + (höheHdHalbe * skalierung) - (6 * asxDurchmesser * skalierung);
			exteriorCircleSizeX = asxDurchmesser * 4 * skalierung;
			exteriorCircleSizeY = asxDurchmesser * 4 * skalierung;
			exteriorCircleStartPosAngle = 90;
			exteriorCircleEndPosAngle = 90;
			g.FillPie(
				brushKappenbügel,
				exteriorCirclePosX,
				exteriorCirclePosY,
				exteriorCircleSizeX,
				exteriorCircleSizeY,
				exteriorCircleStartPosAngle,
				exteriorCircleEndPosAngle );

			// These four values pass through Convert.ToInt32, so the inner lower disc snaps to
			// whole pixels while the outer one does not.
			interiorCirclePosX = Convert.ToInt32( offsetKappenbügel - (dornDurchmesser * skalierung) + (asxDurchmesser * skalierung) );
			interiorCirclePosY = Convert.ToInt32( zeichenflächeHöheHalbe + (höheHdHalbe * skalierung) - (5 * asxDurchmesser * skalierung) );
			interiorCircleSizeX = Convert.ToInt32(asxDurchmesser * 2 * skalierung);
			interiorCircleSizeY = Convert.ToInt32(asxDurchmesser * 2 * skalierung);
			g.FillPie(
				brushLightgray, 
				interiorCirclePosX,
				interiorCirclePosY,
				interiorCircleSizeX,
				interiorCircleSizeY,
				exteriorCircleStartPosAngle,
				exteriorCircleEndPosAngle );
			g.DrawArc( penW1Black, exteriorCirclePosX, exteriorCirclePosY, exteriorCircleSizeX, exteriorCircleSizeY, exteriorCircleStartPosAngle, exteriorCircleEndPosAngle );
			g.DrawArc( penW1Black, interiorCirclePosX, interiorCirclePosY, interiorCircleSizeX, interiorCircleSizeY, exteriorCircleStartPosAngle, exteriorCircleEndPosAngle );

			//Die horizontalen Schenkel und der vertikale Steg
			int bereich = 200;
			float xpos = Convert.ToInt32(offsetKappenbügel - (dornDurchmesser * skalierung));
			float ypos1 = (offsetKappenbügel + betondeckung + asxDurchmesser * 2) * skalierung;
			float ypos2 = (offsetKappenbügel + betondeckung) * skalierung;
			float ypos3 = plattendickeHalbe - betondeckung;
			float ypos4 = plattendickeHalbe - betondeckung - asxDurchmesser;
			float ypos5 = plattendickeHalbe - betondeckung - asxDurchmesser * 2;
			System.Drawing.PointF p1QSD = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung, zeichenflächeHöheHalbe - höheHdHalbe * skalierung + 2 * asxDurchmesser * skalierung );
			System.Drawing.SizeF s1QSD = new System.Drawing.SizeF( (float)bereich * skalierung, asxDurchmesser * skalierung );
			System.Drawing.RectangleF rectQSD = new System.Drawing.RectangleF( p1QSD, s1QSD );
			System.Drawing.Rectangle newRectQSD = System.Drawing.Rectangle.Round( rectQSD );
			g.FillRectangle( brushKappenbügel, newRectQSD );
			System.Drawing.PointF p2QSD = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung, zeichenflächeHöheHalbe + höheHdHalbe * skalierung - 3 * asxDurchmesser * skalierung );
			System.Drawing.SizeF s2QSD = new System.Drawing.SizeF( (float)bereich * skalierung, asxDurchmesser * skalierung );
			System.Drawing.RectangleF rectQSD2 = new System.Drawing.RectangleF( p2QSD, s2QSD );
			System.Drawing.Rectangle newRectQSD2 = System.Drawing.Rectangle.Round( rectQSD2 );
			g.FillRectangle( brushKappenbügel, newRectQSD2 );
			System.Drawing.PointF p3QSD = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung), zeichenflächeHöheHalbe - höheHdHalbe * skalierung + 4 * asxDurchmesser * skalierung );
			System.Drawing.SizeF s3QSD = new System.Drawing.SizeF( (float)asxDurchmesser * skalierung, (float)2 * höheHdHalbe * skalierung - 8 * asxDurchmesser * skalierung );
			System.Drawing.RectangleF rectQSD3 = new System.Drawing.RectangleF( p3QSD, s3QSD );
			System.Drawing.Rectangle newRectQSD3 = System.Drawing.Rectangle.Round( rectQSD3 );
			g.FillRectangle( brushKappenbügel, newRectQSD3 );

			// The outlines follow: both edges of each leg, both edges of the web, and short
			// closing lines at the legs' right ends. The legs' left ends meet the arcs.
			System.Drawing.PointF p1B = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung, zeichenflächeHöheHalbe - höheHdHalbe * skalierung + 3 * asxDurchmesser * skalierung );
			System.Drawing.PointF p2B = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung + (float)bereich * skalierung, zeichenflächeHöheHalbe - höheHdHalbe * skalierung + 3 * asxDurchmesser * skalierung );
			g.DrawLine( penW1Black, p1B, p2B );
			System.Drawing.PointF p1B1 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung, zeichenflächeHöheHalbe - höheHdHalbe * skalierung + 2 * asxDurchmesser * skalierung );
			System.Drawing.PointF p2B1 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung + (float)bereich * skalierung, zeichenflächeHöheHalbe - höheHdHalbe * skalierung + 2 * asxDurchmesser * skalierung );
			g.DrawLine( penW1Black, p1B1, p2B1 );

			System.Drawing.PointF p1B2 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung, zeichenflächeHöheHalbe + höheHdHalbe * skalierung - 3 * asxDurchmesser * skalierung );
			System.Drawing.PointF p2B2 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung + (float)bereich * skalierung, zeichenflächeHöheHalbe + höheHdHalbe * skalierung - 3 * asxDurchmesser * skalierung );
			g.DrawLine( penW1Black, p1B2, p2B2 );
			System.Drawing.PointF p1B32 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung, zeichenflächeHöheHalbe + höheHdHalbe * skalierung - 2 * asxDurchmesser * skalierung );
			System.Drawing.PointF p2B32 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung + (float)bereich * skalierung, zeichenflächeHöheHalbe + höheHdHalbe * skalierung - 2 * asxDurchmesser * skalierung );
			g.DrawLine( penW1Black, p1B32, p2B32 );

			System.Drawing.PointF p1B31 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung), zeichenflächeHöheHalbe - höheHdHalbe * skalierung + 4 * asxDurchmesser * skalierung );
			System.Drawing.PointF p2B31 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung), zeichenflächeHöheHalbe + höheHdHalbe * skalierung - 4 * asxDurchmesser * skalierung );
			g.DrawLine( penW1Black, p1B31, p2B31 );
			System.Drawing.PointF p1B312 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 1 * asxDurchmesser * skalierung, zeichenflächeHöheHalbe - höheHdHalbe * skalierung + 4 * asxDurchmesser * skalierung );
			System.Drawing.PointF p2B312 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 1 * asxDurchmesser * skalierung, zeichenflächeHöheHalbe + höheHdHalbe * skalierung - 4 * asxDurchmesser * skalierung );
			g.DrawLine( penW1Black, p1B312, p2B312 );

			System.Drawing.PointF p1B4 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung + (float)bereich * skalierung, zeichenflächeHöheHalbe - höheHdHalbe * skalierung + 2 * asxDurchmesser * skalierung );
			System.Drawing.PointF p2B4 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung + (float)bereich * skalierung, zeichenflächeHöheHalbe - höheHdHalbe * skalierung + 3 * asxDurchmesser * skalierung );
			g.DrawLine( penW1Black, p1B4, p2B4 );
			System.Drawing.PointF p1B42 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung + (float)bereich * skalierung, zeichenflächeHöheHalbe + höheHdHalbe * skalierung - 2 * asxDurchmesser * skalierung );
			System.Drawing.PointF p2B42 = new System.Drawing.PointF( offsetKappenbügel - (dornDurchmesser * skalierung) + 2 * asxDurchmesser * skalierung + (float)bereich * skalierung, zeichenflächeHöheHalbe + höheHdHalbe * skalierung - 3 * asxDurchmesser * skalierung );
			g.DrawLine( penW1Black, p1B42, p2B42 );
			g.ResetTransform();
		}
	}
}

/*
 * Draws an hourly temperature chart with up to five series, a draggable legend and a movable value
 * marker. CreateChartData turns table rows into one ChartDataStruct per hour slot and fills gaps
 * with T_ERR entries. UpdateYLimits then sets the vertical range from the checked series. OnPaint
 * recomputes the plot area ChartPA and, when there are at least two slots, draws the Y grid, X
 * labels, lines and marker through Chart2D; it always draws the legend, which also rebuilds
 * MouseRect. The mouse and key handlers change checkBoxes, MarkerX, IsMarkerEnable and the legend
 * position, and each change ends in Invalidate so the next paint shows it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TTR_01 {
	public class ChartHrecCtrl : UserControl {
		private const int N_CHARTS = 5;
		/// <summary>
		/// Marks a missing reading; every draw and limit check keeps only values strictly above it.
		/// </summary>
		private const int T_ERR = -8192;
		/// <summary>
		/// One hour slot: tt holds one reading per series in hundredths of a degree, or T_ERR where
		/// there is none, and the other fields are unpacked from the packed time value.
		/// </summary>
		private struct ChartDataStruct {
			internal int[] tt;
			internal int yy;
			internal int mm;
			internal int dd;
			internal int hh;
			internal int wd;
			//-------------
			internal ChartDataStruct(int t, int dt) {
				tt = new int[N_CHARTS];
				for (int i = 0; i < N_CHARTS; i++) {
					tt[i] = t;
				}
				// The packed time keeps the year from bit 25 up, the month in bits 21-24, the day
				// in bits 16-20, the hour in bits 11-15 and the week day in bits 0-2.
				yy = dt >> 25;
				mm = (dt >> 21) & 15;
				dd = (dt >> 16) & 31;
				hh = (dt >> 11) & 31;
				wd = (dt) & 7;
			}
		}

		private IContainer components = null;

		/// <summary>
		/// One entry per hour slot in time order; list index i is the X position used by Chart2D,
		/// MarkerX and the axis labels.
		/// </summary>
		private List<ChartDataStruct> ChartDataList = new List<ChartDataStruct>();
		/// <summary>
		/// Plot area inside the margins, recomputed at the start of each paint; the mouse handlers
		/// convert positions with the value from the last paint.
		/// </summary>
		private RectangleF ChartPA = new RectangleF();
		//
		private const int MarginLeft = 40;
		private const int MarginRight = 40;
		private const int MarginTop = 5;
		private const int MarginBottom = 20;
		//

		private int SectionCount;
		/// <summary>
		/// Vertical range and grid step in the same hundredth units as the readings, set by
		/// UpdateYLimits; SectionCount counts the gaps between slots, so it is one less than the
		/// slot count.
		/// </summary>
		private int YLimMax;
		private int YLimMin;
		private int YTick;
		//
		public bool[] checkBoxes = new bool[N_CHARTS];
		/// <summary>
		/// Per-series colour, legend text and legend hit area; checkBoxes[i] decides whether series
		/// i is drawn and counted in the Y range, and DrawLegend refills MouseRect on every paint.
		/// </summary>
		private Color[] colorBoxes = new Color[N_CHARTS];
		private string[] textBoxes = new string[N_CHARTS];
		private List<RectangleF> MouseRect = new List<RectangleF>();
		//
		private RectangleF RectLegend = new RectangleF(42, MarginTop + 2, 38, 105);
		/// <summary>
		/// Mouse position at the previous drag step, so each move shifts the legend only by the
		/// difference.
		/// </summary>
		private Point PointLegendCaptured = new Point();
		private bool IsLegendCaptured = false;
		//
		private int MarkerX;
		private bool IsMarkerEnable = false;
		private bool IsMarkerCaptured = false;
		//-----------
		private void Init_CheckBoxes() {
			for (int i = 0; i < N_CHARTS; i++) {
				checkBoxes[i] = false;
				colorBoxes[i] = Color.Black;
				textBoxes[i] = i.ToString();
			}
			textBoxes[0] = "tз";
			colorBoxes[0] = Color.Black;
			textBoxes[1] = "t1";
			colorBoxes[1] = Color.Blue;
			textBoxes[2] = "t2";
			colorBoxes[2] = Color.Green;
			textBoxes[3] = "t3";
			colorBoxes[3] = Color.Gray;
			textBoxes[4] = "t4";
			colorBoxes[4] = Color.Red;
		}

		public ChartHrecCtrl() {
			// Init_CheckBoxes runs first so the series arrays are filled before any paint; the
			// styles make the control paint itself through OnPaint with double buffering.
			Init_CheckBoxes();
			InitializeComponent();
			SetStyle(
				ControlStyles.UserPaint |
				ControlStyles.SupportsTransparentBackColor |
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.OptimizedDoubleBuffer, true);
		}
		//----------------
		public void ClearData() {
			// Resets the data and all legend and marker state; SectionCount and the limits keep
			// their old values until UpdateYLimits runs.
			ChartDataList.Clear();
			RectLegend = new RectangleF(42, MarginTop + 2, 38, 105);
			MarkerX = 0;
			IsMarkerEnable = false;
			IsLegendCaptured = false;
			IsMarkerCaptured = false;
		}

		/// <summary>
		/// Rows are read from last to first, and the gap filling below expects that order to run
		/// forward in time. The Time and t0..t4 columns must hold int values, or the casts throw.
		/// </summary>
		internal void CreateChartData(DataTable dTable) {
			ClearData();
			int dStop = 0;
			int dt;
			ChartDataStruct dData;
			for (int i = dTable.Rows.Count; i > 0; i--) {
				DataRow dRow = dTable.Rows[i - 1];
				dt = (int)dRow["Time"];
				// dStop holds the next expected hour slot; zero means no row has been taken yet.
				if (dStop == 0) {
					dStop = dt;
					dData = new ChartDataStruct(T_ERR, dStop);
					dData.tt[0] = (int)dRow["t0"];
					dData.tt[1] = (int)dRow["t1"];
					dData.tt[2] = (int)dRow["t2"];
					dData.tt[3] = (int)dRow["t3"];
					dData.tt[4] = (int)dRow["t4"];
					ChartDataList.Add(dData);
				} else {
					// Masking off the low 11 bits compares only year, month, day and hour.
					// Example: after a row at 10h, dStop is 11h, so a row at 14h first adds empty
					// slots for 11h, 12h and 13h. A second row in the same hour as the previous
					// one fails the test and gets its own slot.
					while ((dStop & ~0x7FF) < (dt & ~0x7FF)) {
						ChartDataList.Add(new ChartDataStruct(T_ERR, dStop));
						dStop = Utils.IncrementHour(dStop);
					}
					dStop = dt;
					dData = new ChartDataStruct(T_ERR, dStop);
					dData.tt[0] = (int)dRow["t0"];
					dData.tt[1] = (int)dRow["t1"];
					dData.tt[2] = (int)dRow["t2"];
					dData.tt[3] = (int)dRow["t3"];
					dData.tt[4] = (int)dRow["t4"];
					ChartDataList.Add(dData);
				}
				// Moves dStop past the slot just added, through Utils.IncrementHour.
				dStop = Utils.IncrementHour(dStop);
			}
			UpdateYLimits();
			this.Invalidate();
		}

		/// <summary>
		/// The minimum starts high and the maximum starts low, so the first valid reading replaces
		/// both; only checked series and readings above T_ERR count.
		/// </summary>
		private void UpdateYLimits() {
			SectionCount = ChartDataList.Count - 1;
			YLimMax = -100 * 64;            //температура минус 64 градуса 
			YLimMin = 250 * 100;            //температура плюс 250 градусов
			foreach (ChartDataStruct data in ChartDataList) {
				//проверяем t0
				if (checkBoxes[0] && (data.tt[0] > T_ERR)) {
					if (data.tt[0] < YLimMin)
						YLimMin = data.tt[0];
					if (data.tt[0] > YLimMax)
						YLimMax = data.tt[0];
				}
				//проверяем t1
				if (checkBoxes[1] && (data.tt[1] > T_ERR)) {
					if (data.tt[1] < YLimMin)
						YLimMin = data.tt[1];
					if (data.tt[1] > YLimMax)
						YLimMax = data.tt[1];
				}
				//проверяем t2
				if (checkBoxes[2] && (data.tt[2] > T_ERR)) {
					if (data.tt[2] < YLimMin)
						YLimMin = data.tt[2];
					if (data.tt[2] > YLimMax)
						YLimMax = data.tt[2];
				}
				//проверяем t3
				if (checkBoxes[3] && (data.tt[3] > T_ERR)) {
					if (data.tt[3] < YLimMin)
						YLimMin = data.tt[3];
					if (data.tt[3] > YLimMax)
						YLimMax = data.tt[3];
				}
				//проверяем t4
				if (checkBoxes[4] && (data.tt[4] > T_ERR)) {
					if (data.tt[4] < YLimMin)
						YLimMin = data.tt[4];
					if (data.tt[4] > YLimMax)
						YLimMax = data.tt[4];
				}
			}
			//определим величину деления Y Tick
			//Y Tick
			int ytick = 10;
			//
			int spread = YLimMax - YLimMin;
			// Wider ranges get a coarser grid: a spread of 3200 falls in the fourth band and gets
			// a tick of 1000, that is ten degrees per grid line.
			if (spread <= 500) {
				ytick = 100;
			} else if (spread <= 1000) {
				ytick = 200;
			} else if (spread <= 2000) {
				ytick = 500;
			} else if (spread <= 5000) {
				ytick = 1000;
			} else {
				ytick = 2000;
			}
			// This adds half a ytick of headroom on each side. Example: readings of 1830..2410 give
			// a spread of 580, a ytick of 200 and limits of 1730..2510.
			YLimMax += ytick / 2;
			YLimMin -= ytick / 2;
			YTick = ytick;
		}

		/// <summary>
		/// Maps a slot index and a reading to pixels: x moves across ChartPA in SectionCount equal
		/// steps, and y runs from YLimMin at the bottom edge to YLimMax at the top. Example: with
		/// 48 sections in a 480 px plot, slot 6 lies 60 px right of ChartPA.X. SectionCount must
		/// not be zero, which OnPaint checks before drawing.
		/// </summary>
		private PointF Chart2D(int x, int y) {
			return new PointF(
					ChartPA.X + x * ChartPA.Width / SectionCount,
					ChartPA.Bottom - (y - YLimMin) * ChartPA.Height / (YLimMax - YLimMin)
				);
		}

		private void DrawChart(Graphics g) {
			// Walks consecutive slot pairs, with pData as the left point and dData as the right. A
			// segment is drawn only when both readings of a checked series are valid, so a missing
			// reading leaves a gap in that line.
			IEnumerator<ChartDataStruct> en = ChartDataList.GetEnumerator();
			en.Reset();
			int i = 0;
			en.MoveNext();
			ChartDataStruct pData = en.Current;
			ChartDataStruct dData = new ChartDataStruct();	//предусмотрим, если N1=N2
			ChartDataStruct mData = new ChartDataStruct();	//предусмотрим, если N1=N2
			PointF[] markerPoints = new PointF[N_CHARTS];
			while (en.MoveNext()) {
				dData = en.Current;
				for (int ii = 0; ii < N_CHARTS; ii++) {
					if (checkBoxes[ii] && (pData.tt[ii] > T_ERR)) {
						// The marker point comes from the left point of the pair, so it is
						// recorded only for slots that have a following slot.
						if (IsMarkerEnable && (i == MarkerX)) {
							mData = pData;
							markerPoints[ii] = Chart2D(i, mData.tt[ii]);
						}
						if (dData.tt[ii] > T_ERR) {
							using (Pen pen = new Pen(colorBoxes[ii], 2.5F)) {
								g.DrawLine(pen, Chart2D(i, pData.tt[ii]), Chart2D(i + 1, dData.tt[ii]));
							}
						}
					}
				}
				pData = dData;
				i++;
			}
			//draw Markers text
			for (int ii = 0; ii < N_CHARTS; ii++) {
				// A zero X means no marker point was recorded for this series; the default PointF
				// serves as that flag.
				if (checkBoxes[ii] && (markerPoints[ii].X != 0)) {
					using (Pen pen = new Pen(colorBoxes[ii], 0.5F)) {
						PointF P = markerPoints[ii];
						g.DrawEllipse(pen, P.X - 3, P.Y - 3, 6, 6);
						P += new SizeF(4, 4);
						// Converts hundredths to degrees with one decimal for the marker label.
						string markerText = string.Format("{0:F1}", (mData.tt[ii] + 2) / 100.0F);
						SizeF fSize = g.MeasureString(markerText, this.Font);
						g.DrawRectangle(pen, P.X, P.Y, fSize.Width, fSize.Height);
						g.FillRectangle(Brushes.WhiteSmoke, P.X, P.Y, fSize.Width, fSize.Height);
						g.DrawString(markerText, this.Font, Brushes.Black, P);
					}
				}
			}
		}

		/// <summary>
		/// Draws a dashed vertical grid line and a day, month and hour label at every step-th slot.
		/// When the marker is on, it also draws the marker line with a full date label.
		/// </summary>
		private void DrawXTick(Graphics g) {

			string MarkDate = null;
			StringFormat StrF = new StringFormat();
			StrF.Alignment = StringAlignment.Center;
			using (Pen pen = new Pen(Color.LightGray, 1)) {
				pen.DashStyle = DashStyle.Dash;
				//sculpt dates
				int step = 0;
				// The label step keeps the axis to about eight dates. 48 sections give a step of 6,
				// with labels at 0, 6, ..., 48. From 21 sections on, step is at least 3 and never
				// zero.
				if (SectionCount < 8)
					step = 1;
				else if (SectionCount < 13)
					step = 2;
				else if (SectionCount < 21)
					step = 4;
				else
					step = SectionCount / 7;
				int i = 0;
				foreach (ChartDataStruct D in ChartDataList) {
					if (i % step == 0) {
						// Slot 0 sits on the frame edge, so it gets a label but no grid line.
						if (i > 0) {
							g.DrawLine(pen, Chart2D(i, YLimMax), Chart2D(i, YLimMin));
						}
						g.DrawString(
							string.Format("{0:D2} {1} {2:D2}ч", D.dd, Utils.Months[D.mm], D.hh),
							this.Font, Brushes.Black,
							Chart2D(i, YLimMin), StrF);
					}
					//чтото с курсором!!
					if (IsMarkerEnable && (i == MarkerX)) {
						// The marker date is only kept here and drawn after the loop, so its box
						// lies on top of the axis labels.
						MarkDate = string.Format("{0} {1:D2} {2} {3:D2}ч ", Utils.FromWeekDay(D.wd), D.dd, Utils.Months[D.mm], D.hh);
					}
					i++;
				}

			}
			//get Marker Date
			if (MarkDate != null) {
				using (Pen pen = new Pen(Color.DarkBlue, 1.5F)) {
					pen.DashStyle = DashStyle.Dash;
					StrF.Alignment = StringAlignment.Near;
					//draw Marker line
					g.DrawLine(pen, Chart2D(MarkerX, YLimMax), Chart2D(MarkerX, YLimMin));
					//draw Marker text
					pen.DashStyle = DashStyle.Solid;

					SizeF textSize = g.MeasureString(MarkDate, this.Font);
					// The date box sits just above the bottom edge, centred on the marker line.
					PointF P = Chart2D(MarkerX, YLimMin);
					P.X -= textSize.Width / 2;
					P.Y -= textSize.Height;
					g.DrawRectangle(pen, P.X, P.Y, textSize.Width, textSize.Height);
					g.FillRectangle(Brushes.WhiteSmoke, P.X, P.Y, textSize.Width, textSize.Height);
					g.DrawString(MarkDate, this.Font, Brushes.Black, P, StrF);
				}
			}
		}

		/// <summary>
		/// Grid lines fall on multiples of YTick counted from zero. The first loop walks up from 0
		/// while below YLimMax, the second walks down from -YTick, and only values above YLimMin
		/// are drawn. Example: limits 1730..2510 with a tick of 200 give lines at 1800, 2000, 2200
		/// and 2400, labelled 18.0 to 24.0.
		/// </summary>
		private void DrawYTick(Graphics g) {
			using (Pen pen = new Pen(Color.LightGray, 1)) {
				pen.DashStyle = DashStyle.Dash;
				StringFormat StrF = new StringFormat();
				StrF.Alignment = StringAlignment.Near;
				for (int i = 0; i < YLimMax; i += YTick) {
					if (i > YLimMin) {
						g.DrawLine(pen, Chart2D(0, i), Chart2D(SectionCount, i));
						float fValue = i / 100.0F;
						string sValue = fValue.ToString("F1");
						// Subtracting the measured text size puts the label left of and above the
						// start of the line, in the left margin.
						g.DrawString(
							sValue, this.Font, Brushes.Black,
							Chart2D(0, i) - g.MeasureString(sValue, this.Font), StrF);
					}
				}
				for (int i = -YTick; i > YLimMin; i -= YTick) {
					if (i > YLimMin) {
						g.DrawLine(pen, Chart2D(0, i), Chart2D(SectionCount, i));
						string sValue = (i / 100.0F).ToString("F1");
						g.DrawString(
							sValue, this.Font, Brushes.Black,
							Chart2D(0, i) - g.MeasureString(sValue, this.Font), StrF);
					}
				}
			}
		}

		private void DrawLegend(Graphics g) {
			// One circle per legend entry is stored, so UpdateCheckBoxes hit-tests the layout that
			// was last drawn.
			MouseRect.Clear();
			float X = RectLegend.X;
			float Y = RectLegend.Y;
			float dY = 21;
			Rectangle R = new Rectangle((int)X, (int)Y, 38, 105);
			g.FillRectangle(Brushes.WhiteSmoke, R);
			g.DrawRectangle(Pens.Black, R);
			X += 3;
			Y += 3;
			for (int i = 0; i < N_CHARTS; i++) {
				if (textBoxes[i].Length > 0) {
					SizeF szText = g.MeasureString(textBoxes[i], this.Font);
					PointF pt = new PointF(X, Y);
					RectangleF rct = new RectangleF(pt, new SizeF(szText.Height, szText.Height));
					MouseRect.Add(rct);
					using (SolidBrush brush = new SolidBrush(colorBoxes[i])) {
						// A filled circle shows a checked series, an outlined circle an unchecked
						// one.
						if (checkBoxes[i]) {
							g.FillEllipse(brush, rct);
						} else {
							using (Pen pen = new Pen(brush)) {
								g.DrawEllipse(pen, rct);
							}
						}
						pt.X += szText.Height;
						g.DrawString(textBoxes[i], this.Font, brush, pt);
					}
				}
				// Entries are 21 px apart, so five of them fit the 105 px legend box.
				Y += dY;
			}
		}

		//--------------------------------------------------
		//--------------------------------------------------
		protected override void OnPaint(PaintEventArgs e) {
			// The plot area follows the current control size on each paint.
			ChartPA = new RectangleF(MarginLeft, MarginTop,
				this.Width - MarginLeft - MarginRight, this.Height - MarginBottom - MarginTop);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.HighQuality;
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
			//
			g.FillRectangle(Brushes.LightGoldenrodYellow, ChartPA);
			g.DrawRectangle(Pens.Black, ChartPA.X, ChartPA.Y, ChartPA.Width, ChartPA.Height);
			//paint Y scale
			if (SectionCount > 0) {
				DrawYTick(g);
				DrawXTick(g);
				DrawChart(g);
			}
			DrawLegend(g);
		}

		private void ChartControl_SizeChanged(object sender, EventArgs e) {
			// A resize puts the legend back at its default spot, so it cannot be left outside a
			// smaller control.
			RectLegend = new RectangleF(42, MarginTop + 2, 38, 105);
			this.Invalidate();
		}

		/// <summary>
		/// Toggles the series whose legend circle holds the point, recomputes the Y range for the
		/// new set and repaints; returns whether a circle was hit. MouseRect index i maps to series
		/// i. Ellipses pile up in one path, but the loop stops at the first hit, so the first
		/// circle that holds the point decides.
		/// </summary>
		private bool UpdateCheckBoxes(Point location) {
			bool ret = false;
			GraphicsPath path = new GraphicsPath();
			for (int i = 0; i < MouseRect.Count; i++) {
				path.AddEllipse(MouseRect[i]);
				if (path.IsVisible(location)) {
					checkBoxes[i] = !checkBoxes[i];
					ret = true;
					UpdateYLimits();
					this.Invalidate();
					break;
				}
			}
			path.Dispose();
			return ret;
		}

		private bool IsInRectLegend(Point pt) {
			using (GraphicsPath path = new GraphicsPath()) {
				path.AddRectangle(RectLegend);
				return path.IsVisible(pt);
			}
		}
		//-------------Chart actions
		private void Chart_MouseDoubleClick(object sender, MouseEventArgs e) {
			// A double-click toggles the marker. When it turns on inside the plot, the slot is the
			// click position scaled to SectionCount: with 48 sections, a click 240 px into a 480
			// px plot gives slot 24. Outside the plot the marker keeps MarkerX, which is 0 after
			// the marker was last turned off.
			if ((!IsMarkerEnable) && (SectionCount > 0)) {
				IsMarkerEnable = true;
				float x = (e.Location.X - ChartPA.X);
				//текущее значение для курсора
				if ((x > 0) && (x < ChartPA.Width)) {
					MarkerX = (int)(x * SectionCount / ChartPA.Width);
				}
			} else {
				IsMarkerEnable = false;
				MarkerX = 0;
			}
			Invalidate();
		}

		private void Chart_MouseDown(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				//изменим фокус
				if (CanSelect)
					Select();
				//попадание в прямоугольник легенды, захвачено
				if (IsInRectLegend(e.Location)) {
					IsLegendCaptured = true;
					PointLegendCaptured = e.Location;	//точка захвата
				} else {	//мы не попали в RectLegend
					if (IsMarkerEnable) {
						//определим координату курсора
						float x = e.Location.X - ChartPA.X;
						//реальное положение курсора приведем к 0..1
						float mousePos = x / ChartPA.Width;
						//положение метки в координатах 0..1
						float markerPos = (float)MarkerX / (float)SectionCount;
						//если положение курсора мыши близко к положению метки, то захватываем метку
						if (Math.Abs(mousePos - markerPos) < (1 / 64.0)) {
							// The tolerance is 1/64 of the plot width, for example 7.5 px in a 480
							// px plot.
							IsMarkerCaptured = true;
						} else {
							IsMarkerCaptured = false;
						}
					}
				}
			}
		}

		private void Chart_MouseMove(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				// A captured marker follows the mouse to the slot at or left of it; positions
				// outside the plot are ignored, so the marker stays put.
				if (IsMarkerEnable && (IsMarkerCaptured)) {
					float x = e.Location.X - ChartPA.X;
					if ((x >= 0) && (x <= ChartPA.Width)) {
						MarkerX = (int)(x * SectionCount / ChartPA.Width);
						this.Invalidate();
					}
				}
				if (IsLegendCaptured) {
					// Moves the legend by the change since the last move event and stores the new
					// point for the next one.
					PointF dp = e.Location;
					dp.X -= PointLegendCaptured.X;
					dp.Y -= PointLegendCaptured.Y;
					PointLegendCaptured = e.Location;
					RectLegend.X += dp.X;
					RectLegend.Y += dp.Y;
					this.Invalidate();
				}
			}
		}

		private void Chart_MouseUp(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left) {
				IsMarkerCaptured = false;		//захват метки курсора
				IsLegendCaptured = false;		//захват легенды
				// A series is toggled on release, after both captures are cleared; a press on a
				// legend circle also starts a legend drag, since the circles lie inside
				// RectLegend.
				UpdateCheckBoxes(e.Location);	//попали на чек бокс?
			}
		}

		/// <summary>
		/// Arrow keys and Return are claimed as input keys so KeyDown receives them instead of
		/// focus moving to another control.
		/// </summary>
		private void Chart_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down ||
				e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Return)
				e.IsInputKey = true;
		}

		private void ChartHrecCtrl_KeyDown(object sender, KeyEventArgs e) {
			// Keys move the marker only while it is shown and not being dragged; the cases clamp
			// at 0 and at SectionCount - 1.
			if (IsMarkerEnable && (!IsMarkerCaptured)) {
				int maxLim = SectionCount - 1;
				//попробуем взять клавишу <-
				//дополнительно разрешим прижатие вниз
				switch (e.KeyCode) {
				case Keys.Left:
				case Keys.Down:
					if (MarkerX > 0) {
						MarkerX--;
					}
					break;
				//проверим попадание вверх
				case Keys.Up:
				case Keys.Right:
					if (MarkerX < maxLim) {
						MarkerX++;
					}
					break;
				//проверим попадание Page Down
				case Keys.Next:
					MarkerX -= 10;
					if (MarkerX < 0)
						MarkerX = 0;
					break;
				//проверим попадание Page Up
				case Keys.Prior:
					MarkerX += 10;
					if (MarkerX > maxLim)
						MarkerX = maxLim;
					break;
				//проверим попадание Home
				case Keys.Home:
					MarkerX = maxLim;
					break;
				//проверим попадание End
				case Keys.End:
					MarkerX = 0;
					break;
				}
				this.Invalidate();
			}
			// Return toggles the marker and, when turning it on, centres it: 48 sections give slot
			// 24.
			if (e.KeyCode == Keys.Return) {
				IsMarkerEnable = !IsMarkerEnable;
				if (IsMarkerEnable)
					MarkerX = SectionCount / 2;
				this.Invalidate();
			}
		}
		//---------------
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// All event handlers of the control are attached here, during construction.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			//
			// ChartHrecCtrl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ForeColor = System.Drawing.Color.Black;
			this.Name = "ChartHrecCtrl";
			this.PreviewKeyDown += new PreviewKeyDownEventHandler(Chart_PreviewKeyDown);
			this.MouseMove += new MouseEventHandler(Chart_MouseMove);
			this.MouseDoubleClick += new MouseEventHandler(Chart_MouseDoubleClick);
			this.MouseDown += new MouseEventHandler(Chart_MouseDown);
			this.MouseUp += new MouseEventHandler(Chart_MouseUp);
			this.SizeChanged += new EventHandler(ChartControl_SizeChanged);
			this.KeyDown += new KeyEventHandler(ChartHrecCtrl_KeyDown);
			this.ResumeLayout(false);
		}

	}
}

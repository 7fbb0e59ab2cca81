/*
 * Prints an hourly archive either as a multi-page table or as a one-page temperature chart,
 * through a print dialog followed by a print preview. Print stores the table, the device labels
 * and the five channel switches in fields. The PrintPage handler then calls PrintTable or
 * PrintChart on every page request. PrintTable keeps its place across pages in PrintPage and
 * PrintRow, which BeginPrint zeroes. PrintChart rebuilds an hour-by-hour point list from the table
 * and derives the vertical scale from it. It then draws lines, axis labels and legend through
 * point2D, which maps an hour index and a value into the plot rectangle PrintPA.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Data;

namespace TTR_01
{
    // Компонент используется для печати часового отчета
    public class PrintHrecControl : UserControl
    {
        #region Константы
        /// <summary>
        /// Number of temperature channels t0..t4. It sizes every tt array and the Charts switches,
        /// and the channel index also picks the pen, the legend text and the marker shape.
        /// </summary>
        const int N_CHARTS = 5;
        /// <summary>
        /// Value meaning no reading. Chart code treats only values above it as valid, and gap hours
        /// are filled with it, so a line is never drawn to or from such a point.
        /// </summary>
        const int T_ERR = -8192;
        #endregion

        #region Структуры
        /// <summary>
        /// One chart point: the five channel values for one hour, plus that hour's calendar fields
        /// unpacked from the packed stamp.
        /// </summary>
        struct ChartDataStruct
        {
            internal int[] tt;
            internal int yy, mm, dd, hh, wd;

            /// <summary>
            /// Fills every channel with t and splits dt by bit fields: year from bit 25 up, month
            /// bits 21-24, day bits 16-20, hour bits 11-15, weekday bits 0-2. Example: dt =
            /// (24&lt;&lt;25)|(3&lt;&lt;21)|(15&lt;&lt;16)|(10&lt;&lt;11)|2 gives yy 24, mm 3, dd
            /// 15, hh 10, wd 2. Bits 3-10 are not read.
            /// </summary>
            internal ChartDataStruct(int t, int dt)
            {
                tt = new int[N_CHARTS];
                for (int i = 0; i < N_CHARTS; i++)
                    tt[i] = t;
                yy = dt >> 25;
                mm = (dt >> 21) & 15;
                dd = (dt >> 16) & 31;
                hh = (dt >> 11) & 31;
                wd = (dt & 7);
            }
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private PrintDocument printDocument;
        /// <summary>
        /// Bound to printDocument in InitializeComponent, so showing it renders the document and
        /// raises its BeginPrint and PrintPage handlers.
        /// </summary>
        private PrintPreviewDialog printPreviewDialog;

        // Свойства для печати
        // Признак печати графика
        bool IsChart = false;
        // Таблица
        DataTable dataTable = null;
        // Режим печати
        bool[] Charts = new bool[N_CHARTS];
        /// <summary>
        /// PrintPage and PrintRow carry the position from one PrintPage event to the next. The
        /// document's BeginPrint resets both, so each run of the document starts from the first page.
        /// </summary>
        private int PrintPage = 0;
        private int PrintRow = 0;
        // Тип контура
        string ContType;
        // Номер прибора
        string DeviceNumber;
        // Наименование прибора
        string DeviceName;

        // Данные для печати графика
        List<ChartDataStruct> ChartDataList = new List<ChartDataStruct>();
        // Параметры графика
        int SectionCount = 0;
        /// <summary>
        /// Together with SectionCount above, these describe the chart scale: the vertical range in
        /// raw channel units, padded by half a tick on each side. UpdateYLimits sets them, and
        /// point2D and the tick printers read them.
        /// </summary>
        int YLimMax = 0;
        int YLimMin = 0;
        /// <summary>
        /// Spacing of the horizontal grid lines, in the same raw units as the channel values.
        /// </summary>
        int YTick = 0;
        // Границы печати
        RectangleF PrintPA = new RectangleF();

        #region Конструктор
        // Конструктор - создает компонент
        public PrintHrecControl()
        {
            // Creates the document and the preview, hooks the document's BeginPrint and PrintPage
            // handlers and binds the preview to the document.
            InitializeComponent();
        }

        // Освобождение ресурсов
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        // Создание элементов компонента
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintHrecControl));
            this.printDocument = new PrintDocument();
            this.printPreviewDialog = new PrintPreviewDialog();
            this.SuspendLayout();
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new PrintPageEventHandler(this.printDocument_PrintPage);
            this.printDocument.BeginPrint += new PrintEventHandler(this.printDocument_BeginPrint);
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new Size(0, 0);
            this.printPreviewDialog.ClientSize = new Size(400, 300);
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.UseAntiAlias = true;
            this.printPreviewDialog.Visible = false;
            // 
            // PrintHrecControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "PrintHrecControl";
            this.ResumeLayout(false);
        }

        // Печать
        public void Print(bool isChart, DataTable table, string deviceName, string contType, string deviceNumber, bool[] charts)
        {
            // Запоминаем значения
            IsChart = isChart;
            dataTable = table;
            ContType = contType;
            DeviceNumber = deviceNumber;
            DeviceName = deviceName;
            // charts must hold at least N_CHARTS entries. The values are copied into this
            // control's own array, so later changes by the caller do not affect the printed pages.
            for (int i = 0; i < N_CHARTS; i++)
                Charts[i] = charts[i];

            // Запрашиваем через диалог печать файла
            PrintDialog PD = new PrintDialog();
            // The dialog only chooses printer settings for printDocument. Cancelling it skips the
            // preview altogether.
            PD.Document = printDocument;
            PD.UseEXDialog = true;
            if (DialogResult.OK == PD.ShowDialog())
            {
                // Печатаем созданный документ
                // ParentForm is read here, so the control must sit on a form when Print is called.
                printPreviewDialog.Icon = ParentForm.Icon;
                // The preview is made slightly smaller than the parent form (10 by 15 pixels) and
                // centred on it.
                printPreviewDialog.Size = ParentForm.Size - new Size(10, 15);
                printPreviewDialog.StartPosition = FormStartPosition.CenterParent;
                // ShowDialog renders the whole document into the preview. Printing from the
                // preview runs the document, and so its handlers, once more.
                printPreviewDialog.ShowDialog();
            }
        }

        // Начало печати документа
        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            PrintPage = 0;
            PrintRow = 0;
        }

        // Событие запроса печати
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // One flag picks the layout of the whole document. The chart path always reports a
            // single page, while the table path may ask for more.
            if (IsChart)
            {
                e.HasMorePages = PrintChart(e.Graphics, e.PageBounds);
                return;
            }
            e.HasMorePages = PrintTable(e.Graphics, e.PageBounds);
        }

        // Печать таблицы данных почасового архива
        bool PrintTable(Graphics g, Rectangle rect)
        {
            // Set only when rows remain after the page is full. It becomes e.HasMorePages.
            bool hasMorePages = false;

            // Формат вывода текста
            StringFormat sfSR = new StringFormat();
            sfSR.Alignment = StringAlignment.Center;
            sfSR.LineAlignment = StringAlignment.Center;
            Pen penB = Pens.Black;
            Brush brshB = Brushes.Black;
            // Header text uses the 10-point font and everything else the 8-point one. The measured
            // height of the sample text "Arial" in the small font serves as the line height
            // throughout.
            using (Font whFont = new Font("Arial", 10, GraphicsUnit.Point))
            {
                using (Font txFont = new Font("Arial", 8, GraphicsUnit.Point))
                {
                    RectangleF prRect = new RectangleF();
                    // Заголовки и прочее
                    if (PrintPage == 0)
                    {
                        //  Заголовки
                        prRect.X = 78.74F;
                        // First page: a title band of fixed height 59.055, then the device block
                        // on the left and blank form lines on the right, three lines each. The
                        // 78.74 left and 39.37 right margins set the table width.
                        prRect.Y = g.MeasureString("Arial", txFont).Height;
                        prRect.Width = rect.Width - 78.74F - 39.37F;
                        prRect.Height = 59.055F;
                        g.DrawString("ТАБЛИЦА ДАННЫХ ПОЧАСОВОГО АРХИВА", whFont, Brushes.Black, prRect, sfSR);
                        prRect.Y += 59.055F;

                        // Левая часть
                        SizeF txS = g.MeasureString("Организация _________________________________________", txFont);
                        // The height of the sample line is the header line step. Its width later
                        // places the right-hand block.
                        prRect.Height = txS.Height;
                        sfSR.Alignment = StringAlignment.Near;
                        g.DrawString("Прибор " + DeviceName + " № " + DeviceNumber, txFont, brshB, prRect, sfSR);
                        prRect.Y += txS.Height;
                        g.DrawString("Тип контура:  \"" + ContType + "\"", txFont, brshB, prRect, sfSR);
                        prRect.Y += txS.Height;
                        g.DrawString("Дата печати:  " + System.DateTime.Now.ToString(), txFont, brshB, prRect, sfSR);

                        // Правая часть
                        prRect.Y -= 2 * txS.Height;
                        // Y steps back two lines so the right block starts level with the device
                        // line. X is the right edge minus the sample width, so the block ends at
                        // the table's right edge.
                        prRect.X = prRect.Right - txS.Width;
                        g.DrawString("Организация  _______________________________________", txFont, brshB, prRect, sfSR);
                        prRect.Y += txS.Height;
                        g.DrawString("Адрес  _____________________________________________", txFont, brshB, prRect, sfSR);
                        prRect.Y += txS.Height;
                        g.DrawString("Ответственное лицо  ________________________________", txFont, brshB, prRect, sfSR);
                        // Левый край, ширина
                        prRect.X = rect.X + 78.74F;
                        // X and width are restored so the table below starts at the left margin. Y
                        // has already moved past the third header line.
                        prRect.Y += txS.Height;
                        prRect.Width = rect.Width - 78.74F - 39.37F;
                    }
                    else
                    {
                        //  Заголовки
                        prRect.X = 78.74F;
                        // Later pages start at the same height as the first page but skip the
                        // title and both blocks.
                        prRect.Y = g.MeasureString("Arial", txFont).Height;
                        prRect.Width = rect.Width - 78.74F - 39.37F;
                        prRect.Height = g.MeasureString("Arial", txFont).Height;
                        // Номер страницы
                        sfSR.Alignment = StringAlignment.Far;
                        // PrintPage is zero-based, so the second page prints стр.2.
                        g.DrawString(string.Format("{0} №{1}  стр.{2}", DeviceName, DeviceNumber, PrintPage + 1), txFont, brshB, prRect, sfSR);
                        prRect.Y += g.MeasureString("Arial", txFont).Height;
                        prRect.Width = rect.Width - 78.74F - 39.37F;
                    }
                    // Горизонтальная линия
                    prRect.Y += g.MeasureString("Arial", txFont).Height;
                    // The header row is two line heights tall and is bounded by this line and the
                    // next one.
                    g.DrawLine(penB, prRect.X, prRect.Y, prRect.Right, prRect.Y);
                    g.DrawLine(penB, prRect.X, prRect.Y + g.MeasureString("Arial", txFont).Height * 2, prRect.Right,
                        prRect.Y + g.MeasureString("Arial", txFont).Height * 2);

                    sfSR.Alignment = StringAlignment.Center;
                    // Header columns, left to right: time 118.11 wide, five temperature columns
                    // 47.244 each, output and sensors 78.74 each, events and errors 98.425 each.
                    // lX accumulates the widths, and a vertical line is drawn at each column
                    // start.
                    float lX = 0;
                    //"Время"
                    g.DrawLine(penB, prRect.X + lX, prRect.Y, prRect.X + lX, prRect.Y + g.MeasureString("Arial", txFont).Height * 2);
                    g.DrawString("Время", txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 118.11F,
                        g.MeasureString("Arial", txFont).Height * 2), sfSR);
                    lX += 118.11F;
                    g.DrawLine(penB, prRect.X + lX, prRect.Y, prRect.X + lX, prRect.Y + g.MeasureString("Arial", txFont).Height * 2);
                    g.DrawString("tзд, °C", txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 47.244F,
                        g.MeasureString("Arial", txFont).Height * 2), sfSR);

                    lX += 47.244F;
                    g.DrawLine(penB, prRect.X + lX, prRect.Y, prRect.X + lX, prRect.Y + g.MeasureString("Arial", txFont).Height * 2);
                    g.DrawString("t1, °C", txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 47.244F,
                        g.MeasureString("Arial", txFont).Height * 2), sfSR);

                    lX += 47.244F;
                    g.DrawLine(penB, prRect.X + lX, prRect.Y, prRect.X + lX, prRect.Y + g.MeasureString("Arial", txFont).Height * 2);
                    g.DrawString("t2, °C", txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 47.244F,
                        g.MeasureString("Arial", txFont).Height * 2), sfSR);

                    lX += 47.244F;
                    g.DrawLine(penB, prRect.X + lX, prRect.Y, prRect.X + lX, prRect.Y + g.MeasureString("Arial", txFont).Height * 2);
                    g.DrawString("t3, °C", txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 47.244F,
                        g.MeasureString("Arial", txFont).Height * 2), sfSR);

                    lX += 47.244F;
                    g.DrawLine(penB, prRect.X + lX, prRect.Y, prRect.X + lX, prRect.Y + g.MeasureString("Arial", txFont).Height * 2);
                    g.DrawString("t4, °C", txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 47.244F,
                        g.MeasureString("Arial", txFont).Height * 2), sfSR);

                    lX += 47.244F;
                    g.DrawLine(penB, prRect.X + lX, prRect.Y, prRect.X + lX, prRect.Y + g.MeasureString("Arial", txFont).Height * 2);
                    //"Выход"
                    g.DrawString("Выход", txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 78.74F,
                        g.MeasureString("Arial", txFont).Height * 2), sfSR);

                    lX += 78.74F;
                    g.DrawLine(penB, prRect.X + lX, prRect.Y, prRect.X + lX, prRect.Y + g.MeasureString("Arial", txFont).Height * 2);
                    //"Датчики"
                    g.DrawString("Датчики", txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 78.74F,
                        g.MeasureString("Arial", txFont).Height * 2), sfSR);

                    lX += 78.74F;
                    g.DrawLine(penB, prRect.X + lX, prRect.Y, prRect.X + lX, prRect.Y + g.MeasureString("Arial", txFont).Height * 2);
                    //"События"
                    g.DrawString("События", txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 98.425F,
                        g.MeasureString("Arial", txFont).Height * 2), sfSR);
                    lX += 98.425F;
                    g.DrawLine(penB, prRect.X + lX, prRect.Y, prRect.X + lX, prRect.Y + g.MeasureString("Arial", txFont).Height * 2);
                    //"Ошибки"
                    g.DrawString("Ошибки", txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 98.425F,
                        g.MeasureString("Arial", txFont).Height * 2), sfSR);
                    lX += 98.425F;

                    // The closing vertical line sits at the table's right edge rather than at lX,
                    // so the last column takes whatever width remains.
                    g.DrawLine(penB, prRect.X + prRect.Width, prRect.Y, prRect.X + prRect.Width,
                        prRect.Y + g.MeasureString("Arial", txFont).Height * 2);
                    // Data starts a quarter line below the two-line header.
                    prRect.Y += g.MeasureString("Arial", txFont).Height * 2.25F;

                    // On the first page the row index restarts from zero.
                    if (PrintPage == 0)
                        PrintRow = 0;

                    // Each pass prints one table row. An empty table leaves just the header and
                    // the bottom line.
                    while (PrintRow < dataTable.Rows.Count)
                    {
                        // Breaks before a row whose bottom would fall inside the last two line
                        // heights of the page. The row is not taken, so PrintRow still points at
                        // it and the next page starts there. Example: bottom 1100 and line height
                        // 13 stop a row at Y 1080, since 1093 > 1074.
                        if (prRect.Y + g.MeasureString("Arial", txFont).Height > rect.Bottom - g.MeasureString("Arial", txFont).Height * 2)
                        {
                            hasMorePages = true;
                            PrintPage++;
                            break;
                        }
                        // The post-increment takes this row and advances the saved position. Every
                        // column read below is cast to int, so Time, t0-t4, Outp, Inpt, Evns and
                        // Errs must hold int values.
                        DataRow row = dataTable.Rows[PrintRow++];
                        // Печать данных
                        // Время
                        sfSR.Alignment = StringAlignment.Center;
                        lX = 0;
                        // Time and the temperatures are centred. Utils helpers turn each packed
                        // int into its text.
                        g.DrawString(Utils.FromTimeArchStamp((int)row["Time"]), txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 118.11F,
                            g.MeasureString("Arial", txFont).Height), sfSR);
                        // tзд
                        lX += 118.11F;
                        g.DrawString(Utils.ArchTemprToString((int)row["t0"]), txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 47.244F,
                            g.MeasureString("Arial", txFont).Height), sfSR);
                        // t1
                        lX += 47.244F;
                        g.DrawString(Utils.ArchTemprToString((int)row["t1"]), txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 47.244F,
                            g.MeasureString("Arial", txFont).Height), sfSR);
                        // t2
                        lX += 47.244F;
                        g.DrawString(Utils.ArchTemprToString((int)row["t2"]), txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 47.244F,
                            g.MeasureString("Arial", txFont).Height), sfSR);
                        // t3
                        lX += 47.244F;
                        g.DrawString(Utils.ArchTemprToString((int)row["t3"]), txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 47.244F,
                            g.MeasureString("Arial", txFont).Height), sfSR);
                        // t4
                        lX += 47.244F;
                        g.DrawString(Utils.ArchTemprToString((int)row["t4"]), txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 47.244F,
                            g.MeasureString("Arial", txFont).Height), sfSR);
                        // From the output column on, text is left-aligned.
                        sfSR.Alignment = StringAlignment.Near;
                        // Выход
                        lX += 47.244F;
                        g.DrawString(Utils.ArchOutpToString((int)row["Outp"]), txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 78.74F,
                            g.MeasureString("Arial", txFont).Height), sfSR);
                        // Датчики
                        lX += 78.74F;
                        g.DrawString(Utils.ArchInptToString((int)row["Inpt"]), txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 78.74F,
                            g.MeasureString("Arial", txFont).Height), sfSR);
                        // События
                        lX += 78.74F;
                        g.DrawString(Utils.ArchEvnsToString((int)row["Evns"]), txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, 98.425F,
                            g.MeasureString("Arial", txFont).Height), sfSR);
                        // Ошибки
                        lX += 98.425F;
                        // The errors cell stretches to the right edge of the table instead of
                        // using a fixed width.
                        g.DrawString(Utils.ArchErrsToString((int)row["Errs"]), txFont, brshB, new RectangleF(prRect.X + lX, prRect.Y, prRect.Right - prRect.X - lX,
                            g.MeasureString("Arial", txFont).Height), sfSR);

                        // Rows are one line height apart, half the height of the header row.
                        prRect.Y += g.MeasureString("Arial", txFont).Height;
                    }
                    // The bottom border line is drawn only on the page that holds the last row.
                    if (!hasMorePages)
                        g.DrawLine(penB, prRect.X, prRect.Y, prRect.Right, prRect.Y);
                }
            }
            return hasMorePages;
        }

        // Печать графиков
        // Подготавливает список для печати
        void CreatePrintListsData()
        {
            // The list is rebuilt from dataTable on every chart page request, so it matches the
            // current table.
            ChartDataList.Clear();
            // start == 0 marks that no row has been taken yet. After each row, start passes
            // through Utils.IncrementHour and becomes the expected stamp for the next row, as rows
            // are read from the last one back to the first.
            int start = 0;
            // Перебор строк с конца таблицы
            for (int rowCount = dataTable.Rows.Count; rowCount > 0; start = Utils.IncrementHour(start), rowCount--)
            {
                // Текущая строка
                DataRow row = dataTable.Rows[rowCount - 1];
                // Текущие часы
                int currTime = (int)row["Time"];
                // Первая строка ?
                if (start == 0)
                {
                    // The first row seeds start and adds its point. Channel values are copied as
                    // stored, invalid readings included.
                    start = currTime;
                    ChartDataStruct data = new ChartDataStruct(T_ERR, start);
                    data.tt[0] = (int)row["t0"];
                    data.tt[1] = (int)row["t1"];
                    data.tt[2] = (int)row["t2"];
                    data.tt[3] = (int)row["t3"];
                    data.tt[4] = (int)row["t4"];
                    ChartDataList.Add(data);
                }
                else
                {
                    // Masking off the low 11 bits (the weekday and the bits below the hour field)
                    // compares stamps at hour precision. When this row is later than the expected
                    // hour, a point with every channel at T_ERR is added for each missing hour,
                    // carrying that hour's date for the axis labels. Example, if IncrementHour
                    // steps hour 11 to 12: with 12 expected, a row at 14 adds empty points for 12
                    // and 13, then the row's own point.
                    if ((start & ~0x7FF) < (currTime & ~0x7FF))
                    {
                        while ((start & ~0x7FF) < (currTime & ~0x7FF))
                        {
                            ChartDataList.Add(new ChartDataStruct(T_ERR, start));
                            start = Utils.IncrementHour(start);
                        }
                    }
                    // A row at or before the expected hour adds no filler. Either way, start is
                    // resynced to the row's own stamp.
                    start = currTime;
                    ChartDataStruct data = new ChartDataStruct(T_ERR, start);
                    data.tt[0] = (int)row["t0"];
                    data.tt[1] = (int)row["t1"];
                    data.tt[2] = (int)row["t2"];
                    data.tt[3] = (int)row["t3"];
                    data.tt[4] = (int)row["t4"];
                    ChartDataList.Add(data);
                }
            }
        }

        // Подготовка максимальных и минимальных значений
        void UpdateYLimits()
        {
            // Number of segments between consecutive points, one fewer than the points. point2D
            // divides the plot width by it.
            SectionCount = ChartDataList.Count - 1;
            // Only enabled channels and values above T_ERR are scanned. YLimMax starts at -6400
            // and YLimMin at 25000, and each moves to any reading beyond it.
            YLimMax = -6400;
            YLimMin = 25000;
            foreach (ChartDataStruct data in ChartDataList)
            {
                if (Charts[0])
                    if (data.tt[0] > T_ERR)
                    {
                        if (data.tt[0] < YLimMin)
                            YLimMin = data.tt[0];
                        if (data.tt[0] > YLimMax)
                            YLimMax = data.tt[0];
                    }
                if (Charts[1])
                    if (data.tt[1] > T_ERR)
                    {
                        if (data.tt[1] < YLimMin)
                            YLimMin = data.tt[1];
                        if (data.tt[1] > YLimMax)
                            YLimMax = data.tt[1];
                    }
                if (Charts[2])
                    if (data.tt[2] > T_ERR)
                    {
                        if (data.tt[2] < YLimMin)
                            YLimMin = data.tt[2];
                        if (data.tt[2] > YLimMax)
                            YLimMax = data.tt[2];
                    }
                if (Charts[3])
                    if (data.tt[3] > T_ERR)
                    {
                        if (data.tt[3] < YLimMin)
                            YLimMin = data.tt[3];
                        if (data.tt[3] > YLimMax)
                            YLimMax = data.tt[3];
                    }
                if (Charts[4])
                    if (data.tt[4] > T_ERR)
                    {
                        if (data.tt[4] < YLimMin)
                            YLimMin = data.tt[4];
                        if (data.tt[4] > YLimMax)
                            YLimMax = data.tt[4];
                    }
            }
            int ytick = 10;
            // The tick is chosen from the spread: up to 500 gives 100, up to 1000 gives 200, up to
            // 2000 gives 500, up to 5000 gives 1000, and beyond that 2000. Half a tick of padding
            // is then added on each side. Example: readings 1850..2300 give spread 450, tick 100
            // and limits 1800 and 2350.
            int spread = YLimMax - YLimMin;
            if (spread <= 500)
                ytick = 100;
            else if (spread <= 1000)
                ytick = 200;
            else if (spread <= 2000)
                ytick = 500;
            else if (spread <= 5000)
                ytick = 1000;
            else
                ytick = 2000;
            YLimMax += ytick / 2;
            YLimMin -= ytick / 2;
            YTick = ytick;
        }
        // Печать
        bool PrintChart(Graphics g, Rectangle rect)
        {
            // Draws the header, the plot frame and, when there are enough points, the curves. It
            // returns false, so the chart always fits on one page.
            RectangleF rectPrint = new RectangleF(rect.Left, rect.Top, rect.Width, rect.Height);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            StringFormat sfCenter = new StringFormat();
            sfCenter.LineAlignment = StringAlignment.Center;

            // Plot area: 59.055 from the left and 137.795 from the top, with a 39.37 right margin
            // and a 59.055 bottom margin. This leaves room above it for the header and the legend.
            // point2D and PrintLegend read it.
            PrintPA = new RectangleF(59.055F, 137.795F, rectPrint.Width - 39.37F - 59.055F,
                rectPrint.Height - 59.055F - 137.795F);

            // Печать шапки
            using (Font boldTitleFont = new Font("Arial", 10, GraphicsUnit.Point))
            {
                using (Font titleFont = new Font("Arial", 8, GraphicsUnit.Point))
                {
                    // The line height comes from measuring a sample string in the 8-point font.
                    SizeF szTitleString = g.MeasureString("Arial", titleFont);
                    float offs = 59.055F;
                    sfCenter.Alignment = StringAlignment.Center;
                    // The title is centred across the page width in a band 59.055 tall.
                    g.DrawString("ГРАФИК ТЕМПЕРАТУР ПОЧАСОВОГО АРХИВА", boldTitleFont, Brushes.Black, new RectangleF(0,
                        0, rectPrint.Width, offs), sfCenter);
                    sfCenter.Alignment = StringAlignment.Near;
                    g.DrawString("Прибор " + DeviceName + " № " + DeviceNumber, titleFont, Brushes.Black, new RectangleF(
                        59.055F, offs, rectPrint.Width / 2, szTitleString.Height), sfCenter);

                    offs += szTitleString.Height;
                    g.DrawString("Тип контура:  \"" + ContType + "\"", titleFont, Brushes.Black, new RectangleF(
                        59.055F, offs, rectPrint.Width / 2, szTitleString.Height), sfCenter);
                    offs += szTitleString.Height;
                    g.DrawString("Дата печати:  " + System.DateTime.Now.ToString(), titleFont, Brushes.Black, new RectangleF(
                        59.055F, offs, rectPrint.Width / 2, szTitleString.Height), sfCenter);
                    // offs returns to the first header line, so the blank form lines on the right
                    // sit level with the device lines.
                    offs = 59.055115F;
                    g.DrawString("Организация  _______________________________________", titleFont, Brushes.Black, new RectangleF(
                        rectPrint.Width / 1.5F, offs, rectPrint.Width / 1.5F, szTitleString.Height), sfCenter);
                    offs += szTitleString.Height;
                    g.DrawString("Адрес  _____________________________________________", titleFont, Brushes.Black, new RectangleF(
                        rectPrint.Width / 1.5F, offs, rectPrint.Width / 1.5F, szTitleString.Height), sfCenter);
                    offs += szTitleString.Height;
                    g.DrawString("Ответственное лицо  ________________________________", titleFont, Brushes.Black, new RectangleF(
                        rectPrint.Width / 1.5F, offs, rectPrint.Width / 1.5F, szTitleString.Height), sfCenter);
                }
            }

            // Создание списков
            CreatePrintListsData();

            // Задание шкалы
            UpdateYLimits();

            // CreatePrintListsData has to run before UpdateYLimits, which reads the list. Curves,
            // axis labels and legend need at least three points (two segments); with fewer, only
            // the empty frame is printed.
            if (SectionCount > 1)
            {
                // Печать графиков
                PrintCharts(g);
                // Печать осей
                PrintXTick(g);
                PrintYTick(g);
                // Печать легенды
                PrintLegend(g);
            }
            // Печать границы
            using (Pen borderPen = new Pen(Color.Black, 1.25F))
                g.DrawRectangle(borderPen, PrintPA.X, PrintPA.Y, PrintPA.Width, PrintPA.Height);

            return false;
        }

        // Перевод координат
        PointF point2D(int x, int y)
        {
            // Maps a point index and a raw value to page coordinates. Index 0..SectionCount spans
            // PrintPA from left to right, and values YLimMin..YLimMax span it from bottom to top,
            // since page Y grows downward. Example: with SectionCount 10 and a width of 700, index
            // 5 lands 350 right of PrintPA.X. It is only reached after the SectionCount > 1 check.
            return new PointF(PrintPA.X + x * PrintPA.Width / SectionCount, PrintPA.Bottom - (y - YLimMin) * PrintPA.Height / (YLimMax - YLimMin));
        }

        // Отпечатать символ
        void PrintZnak(Graphics g, Pen pen, int znak, PointF pf)
        {
            // Draws a marker about 3.937 across, centred on pf: 0 a cross, 1 a circle, 2 a square,
            // 3 a triangle pointing down, 4 a triangle pointing up. Any other value draws nothing.
            switch (znak)
            {
                case 0:
                    g.DrawLine(pen, pf.X - 1.9685F, pf.Y - 1.9685F, pf.X + 1.9685F, pf.Y + 1.9685F);
                    g.DrawLine(pen, pf.X + 1.9685F, pf.Y - 1.9685F, pf.X - 1.9685F, pf.Y + 1.9685F);
                    break;
                case 1:
                    g.DrawEllipse(pen, pf.X - 1.9685F, pf.Y - 1.9685F, 3.937F,
                        3.937F);
                    break;
                case 2:
                    g.DrawRectangle(pen, pf.X - 1.9685F, pf.Y - 1.9685F, 3.937F,
                        3.937F);
                    break;
                case 3:
                    g.DrawLine(pen, pf.X - 1.9685F, pf.Y - 1.9685F, pf.X + 1.9685F,
                        pf.Y - 1.9685F);
                    g.DrawLine(pen, pf.X - 1.9685F, pf.Y - 1.9685F, pf.X + 0F,
                        pf.Y + 1.9685F);
                    g.DrawLine(pen, pf.X + 1.9685F, pf.Y - 1.9685F, pf.X + 0F,
                        pf.Y + 1.9685F);
                    break;
                case 4:
                    g.DrawLine(pen, pf.X - 1.9685F, pf.Y + 1.9685F, pf.X + 1.9685F,
                        pf.Y + 1.9685F);
                    g.DrawLine(pen, pf.X - 1.9685F, pf.Y + 1.9685F, pf.X + 0F,
                        pf.Y - 1.9685F);
                    g.DrawLine(pen, pf.X + 1.9685F, pf.Y + 1.9685F, pf.X + 0F,
                        pf.Y - 1.9685F);
                    break;
            }
        }

        // Печать линий графиков
        void PrintCharts(Graphics g)
        {
            // One pen per channel, each with its own colour. The index i below selects both the
            // pen and the marker shape.
            using (Pen cT0 = new Pen(Color.Black, 1.0F) { StartCap = System.Drawing.Drawing2D.LineCap.NoAnchor, EndCap = System.Drawing.Drawing2D.LineCap.NoAnchor })
                using (Pen cT1 = new Pen(Color.Blue, 1.0F) { StartCap = System.Drawing.Drawing2D.LineCap.Square, EndCap = System.Drawing.Drawing2D.LineCap.Square })
                    using (Pen cT2 = new Pen(Color.Green, 1.0F) { StartCap = System.Drawing.Drawing2D.LineCap.Round, EndCap = System.Drawing.Drawing2D.LineCap.Round })
                        using (Pen cT3 = new Pen(Color.Gray, 1.0F) { StartCap = System.Drawing.Drawing2D.LineCap.DiamondAnchor, EndCap = System.Drawing.Drawing2D.LineCap.DiamondAnchor })
                            using (Pen cT4 = new Pen(Color.Red, 1.0F) { StartCap = System.Drawing.Drawing2D.LineCap.Triangle, EndCap = System.Drawing.Drawing2D.LineCap.Triangle })
                            {
                                // Walks the list in consecutive pairs. The first MoveNext is
                                // unchecked, which relies on the list holding points; PrintChart
                                // calls this only when SectionCount > 1.
                                IEnumerator<ChartDataStruct> en = ChartDataList.GetEnumerator();
                                en.Reset();
                                int x = 0;
                                en.MoveNext();
                                ChartDataStruct current = en.Current;
                                ChartDataStruct next = new ChartDataStruct();
                                while (en.MoveNext())
                                {
                                    next = en.Current;
                                    for (int i = 0; i < N_CHARTS; i++)
                                    {
                                        // A segment is drawn only for an enabled channel with
                                        // valid readings at both ends, so a missing hour breaks
                                        // the line instead of joining across it. Markers go on
                                        // both ends, so inner points get one marker from each
                                        // neighbouring segment.
                                        if ((Charts[i]) && (current.tt[i] > T_ERR) && (next.tt[i] > T_ERR))
                                        {
                                            Pen pen = Pens.Black;
                                            switch (i)
                                            {
                                                case 0: pen = cT0; break;
                                                case 1: pen = cT1; break;
                                                case 2: pen = cT2; break;
                                                case 3: pen = cT3; break;
                                                case 4: pen = cT4; break;
                                            }
                                            g.DrawLine(pen, point2D(x, current.tt[i]), point2D(x + 1, next.tt[i]));
                                            // Знако-места
                                            PrintZnak(g, pen, i, point2D(x, current.tt[i]));
                                            PrintZnak(g, pen, i, point2D(x + 1, next.tt[i]));
                                        }
                                    }
                                    current = next;
                                    // x is the index of the left point, matching the list position
                                    // that PrintXTick uses.
                                    x++;
                                }
                            }
        }

        // Печать оси Х
        void PrintXTick(Graphics g)
        {
            using (Pen pLight = new Pen(Color.LightGray, 1.0F) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
            {
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                int step = 0;
                // The label step depends on the number of segments: under 8 every point, under 13
                // every second, under 21 every fourth, and otherwise SectionCount / 7. Example: 48
                // segments give step 6 and labels at indexes 0, 6, ..., 48.
                if (SectionCount < 8)
                    step = 1;
                else if (SectionCount < 13)
                    step = 2;
                else if (SectionCount < 21)
                    step = 4;
                else
                    step = SectionCount / 7;
                int n = 0;
                foreach (ChartDataStruct data in ChartDataList)
                {
                    if (n % step == 0)
                    {
                        // A dashed vertical grid line spans the full plot height. Below it, the
                        // day, the month name from Utils.Months and the hour are centred under the
                        // plot's bottom edge, in the control's own Font.
                        g.DrawLine(pLight, point2D(n, YLimMax), point2D(n, YLimMin));
                        // День, месяц по имени, час
                        g.DrawString(string.Format("{0:D2} {1} {2:D2}ч", data.dd, Utils.Months[data.mm], data.hh), Font,
                            Brushes.Black, point2D(n, YLimMin), strFormat);
                    }
                    n++;
                }
            }
        }

        // Подписи оси Y
        void PrintYTick(Graphics g)
        {
            using (Pen pLight = new Pen(Color.LightGray, 1.0F) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
            {
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Near;
                // Grid lines sit on multiples of YTick strictly inside the range. This loop covers
                // zero and upward, the next one the negatives. Example: tick 100 with limits
                // 1800..2350 gives lines at 1900 through 2300.
                for (int y = 0; y < YLimMax; y += YTick)
                    if (y > YLimMin)
                    {
                        g.DrawLine(pLight, point2D(0, y), point2D(SectionCount, y));
                        // Labels show the raw value divided by 100 with one decimal, so 1900
                        // prints as 19.0, with the decimal separator of the current culture.
                        // Subtracting the measured text size puts the label left of and above the
                        // line's start.
                        float fValue = y / 100.0F;
                        string str = fValue.ToString("F1");
                        g.DrawString(str, Font, Brushes.Black, point2D(0, y) - g.MeasureString(str, Font), strFormat);
                    }
                // Starts at -YTick, so zero, handled by the loop above, is not drawn twice.
                for (int y = -YTick; y > YLimMin; y -= YTick)
                    if (y > YLimMin)
                    {
                        g.DrawLine(pLight, point2D(0, y), point2D(SectionCount, y));
                        float fValue = y / 100.0F;
                        string str = fValue.ToString("F1");
                        g.DrawString(str, Font, Brushes.Black, point2D(0, y) - g.MeasureString(str, Font), strFormat);
                    }
            }
        }

        // Печать легенды и расшифровки символов
        void PrintLegend(Graphics g)
        {
            StringFormat strFormat = new StringFormat();
            strFormat.LineAlignment = StringAlignment.Center;
            strFormat.Alignment = StringAlignment.Near;
            StringBuilder sb = new StringBuilder();

            float fx = PrintPA.Left;
            float fy = PrintPA.Top;
            using (Font font = new Font("Arial", 8, GraphicsUnit.Point))
            {
                // Every entry gets the same slot width, measured from a sample label. The legend
                // row sits 1.5 text heights above the plot area.
                SizeF szText = g.MeasureString("tзд_", font);
                fy -= 1.5F * szText.Height;
                // Only enabled channels take a slot, so the entries pack to the left.
                for (int i = 0; i < N_CHARTS; i++)
                {
                    if (Charts[i])
                    {
                        Pen pen = Pens.Black;
                        Brush brush = Brushes.Black;
                        sb.Length = 0;
                        // The colours match the pens in PrintCharts, but these stock pens are
                        // solid and have no line caps.
                        switch (i)
                        {
                            case 0:
                                sb.Append("tзд");
                                pen = Pens.Black;
                                brush = Brushes.Black;
                                break;
                            case 1:
                                sb.Append("t1");
                                pen = Pens.Blue;
                                brush = Brushes.Blue;
                                break;
                            case 2:
                                sb.Append("t2");
                                pen = Pens.Green;
                                brush = Brushes.Green;
                                break;
                            case 3:
                                sb.Append("t3");
                                pen = Pens.Gray;
                                brush = Brushes.Gray;
                                break;
                            case 4:
                                sb.Append("t4");
                                pen = Pens.Red;
                                brush = Brushes.Red;
                                break;
                        }
                        g.DrawString(sb.ToString(), font, brush, fx, fy);
                        // The sample line runs from one to three slot widths right of the label,
                        // with markers at one, two and three widths. The next entry starts 4.75
                        // widths further on.
                        g.DrawLine(pen, fx + szText.Width, fy + szText.Height / 2, fx + szText.Width * 3, fy + szText.Height / 2);
                        // Метки перехода
                        PrintZnak(g, pen, i, new PointF(fx + szText.Width * 1, fy + szText.Height / 2));
                        PrintZnak(g, pen, i, new PointF(fx + szText.Width * 2, fy + szText.Height / 2));
                        PrintZnak(g, pen, i, new PointF(fx + szText.Width * 3, fy + szText.Height / 2));
                        fx += szText.Width * 4.75F;

                    }
                }
            }
        }
    }
}

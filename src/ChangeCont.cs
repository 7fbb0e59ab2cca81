/*
 * A modal dialog for stepping one numeric parameter up or down within a range and step chosen by a
 * numeric tag and a type code. The tagged constructor sets the prompt text, ValMin, ValMax,
 * ValStep and the formatted display. btDown_Click and btUp_Click then add or subtract ValStep on
 * the shared Value and clamp it with rules per tag. The arrow and Return keys are routed to the
 * same handlers or close the dialog. The result is left in Value, and the dialog result is set by
 * the OK and Cancel buttons.
 */
using System;
using System.Windows.Forms;

namespace TTR_01
{
  public class ChangeCont : Form
  {
    /// <summary>
    /// Designer container; Dispose releases it only when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private Button btOK;
    private Button btCancel;
    private Button btDown;
    private Button btUp;
    private Label lbMessage;
    private Label lbParam;
    /// <summary>
    /// Selects the case in the constructor and in both click handlers, so each of those switches
    /// must list the same tags; any other tag leaves lbMessage at its designer default text and
    /// makes clicks do nothing.
    /// </summary>
    private int ChangeTag;
    /// <summary>
    /// Type code that picks between ranges for some tags and is passed to the mode, poll-rate and
    /// lowering formatters.
    /// </summary>
    private int ContType;
    /// <summary>
    /// ValMin, ValMax and ValStep are set once by the tagged constructor and only read by the click
    /// handlers; they stay 0 when no case assigns them.
    /// </summary>
    private int ValMin;
    private int ValMax;
    private int ValStep;

    /// <summary>
    /// Working value: it starts as the constructor argument, is changed only by the click handlers,
    /// and is the one result the form exposes.
    /// </summary>
    internal int Value { get; set; }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: OK and Cancel carry DialogResult values and are also AcceptButton and
    /// CancelButton. KeyPreview lets the form see keys before the focused button, and every button
    /// forwards its key events to the same two handlers.
    /// </summary>
    private void InitializeComponent()
    {
      this.btOK = new Button();
      this.btCancel = new Button();
      this.btDown = new Button();
      this.btUp = new Button();
      this.lbMessage = new Label();
      this.lbParam = new Label();
      this.SuspendLayout();
      this.btOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btOK.DialogResult = DialogResult.OK;
      this.btOK.Location = new System.Drawing.Point(41, 145);
      this.btOK.Name = "btOK";
      this.btOK.Size = new System.Drawing.Size(75, 23);
      this.btOK.TabIndex = 0;
      this.btOK.Text = "Да";
      this.btOK.UseVisualStyleBackColor = true;
      this.btOK.PreviewKeyDown += new PreviewKeyDownEventHandler(this.ChangeCont_PreviewKeyDown);
      this.btOK.KeyDown += new KeyEventHandler(this.ChangeCont_KeyDown);
      this.btCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
      this.btCancel.DialogResult = DialogResult.Cancel;
      this.btCancel.Location = new System.Drawing.Point(122, 145);
      this.btCancel.Name = "btCancel";
      this.btCancel.Size = new System.Drawing.Size(80, 23);
      this.btCancel.TabIndex = 1;
      this.btCancel.Text = "Нет";
      this.btCancel.UseVisualStyleBackColor = true;
      this.btCancel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.ChangeCont_PreviewKeyDown);
      this.btCancel.KeyDown += new KeyEventHandler(this.ChangeCont_KeyDown);
      this.btDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.btDown.Location = new System.Drawing.Point(41, 93);
      this.btDown.Name = "btDown";
      this.btDown.Size = new System.Drawing.Size(28, 25);
      this.btDown.TabIndex = 3;
      this.btDown.Text = "↓";
      this.btDown.UseVisualStyleBackColor = true;
      this.btDown.PreviewKeyDown += new PreviewKeyDownEventHandler(this.ChangeCont_PreviewKeyDown);
      this.btDown.Click += new EventHandler(this.btDown_Click);
      this.btDown.KeyDown += new KeyEventHandler(this.ChangeCont_KeyDown);
      this.btUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
      this.btUp.Location = new System.Drawing.Point(174, 93);
      this.btUp.Name = "btUp";
      this.btUp.Size = new System.Drawing.Size(28, 25);
      this.btUp.TabIndex = 2;
      this.btUp.Text = "↑";
      this.btUp.UseVisualStyleBackColor = true;
      this.btUp.PreviewKeyDown += new PreviewKeyDownEventHandler(this.ChangeCont_PreviewKeyDown);
      this.btUp.Click += new EventHandler(this.btUp_Click);
      this.btUp.KeyDown += new KeyEventHandler(this.ChangeCont_KeyDown);
      this.lbMessage.Location = new System.Drawing.Point(43, 9);
      this.lbMessage.Name = "lbMessage";
      this.lbMessage.Size = new System.Drawing.Size(157, 69);
      this.lbMessage.TabIndex = 5;
      this.lbMessage.Text = "Не поддерживается";
      this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbParam.BackColor = System.Drawing.Color.WhiteSmoke;
      this.lbParam.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold);
      this.lbParam.ForeColor = System.Drawing.Color.Black;
      this.lbParam.Location = new System.Drawing.Point(75, 93);
      this.lbParam.Name = "lbParam";
      this.lbParam.Size = new System.Drawing.Size(93, 25);
      this.lbParam.TabIndex = 4;
      this.lbParam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.AcceptButton = this.btOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
      this.CancelButton = this.btCancel;
      this.ClientSize = new System.Drawing.Size(243, 177);
      this.Controls.Add(this.lbParam);
      this.Controls.Add(this.lbMessage);
      this.Controls.Add(this.btUp);
      this.Controls.Add(this.btDown);
      this.Controls.Add(this.btCancel);
      this.Controls.Add(this.btOK);
      this.ForeColor = System.Drawing.Color.Black;
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ChangeCont";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Установить параметр контура";
      this.PreviewKeyDown += new PreviewKeyDownEventHandler(this.ChangeCont_PreviewKeyDown);
      this.KeyDown += new KeyEventHandler(this.ChangeCont_KeyDown);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Leaves ChangeTag at 0, which matches no case, so the arrows and keys change nothing.
    /// </summary>
    public ChangeCont()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// The incoming value is shown as given and is not clamped to the range; clamping happens only
    /// on the first click.
    /// </summary>
    public ChangeCont(int tag, int type, int value)
    {
      this.InitializeComponent();
      this.ChangeTag = tag;
      this.ContType = type;
      this.Value = value;
      // Each case sets the prompt, the range and step, and the initial display text. The formatter
      // chosen here must be the same one the click handlers use for that tag, or the label would
      // change format after the first click.
      switch (tag)
      {
        case 41102:
          this.lbMessage.Text = "Режим работы";
          this.ValMin = 0;
          // For example, type 2 gives values 0 to 3 and type 5 gives 0 to 1.
          this.ValMax = type < 4 ? 3 : 1;
          this.ValStep = 1;
          this.lbParam.Text = Utils.ContModeToString((byte) this.ContType, (byte) this.Value);
          break;
        case 41103:
          this.lbMessage.Text = "Коэффициент управления, сек/°С";
          this.ValMin = 2;
          this.ValMax = 40;
          this.ValStep = 1;
          this.lbParam.Text = Utils.ContKuprToString(this.Value);
          break;
        case 41105:
          this.lbMessage.Text = "Темп опроса";
          // A type other than 1, 2 or 3 assigns nothing here, so the range and step stay 0.
          switch (type)
          {
            case 1:
              this.ValMin = 600;
              this.ValMax = 36000;
              this.ValStep = 600;
              break;
            case 2:
              this.ValMin = 100;
              this.ValMax = 1200;
              this.ValStep = 10;
              break;
            case 3:
              this.ValMin = 600;
              this.ValMax = 36000;
              this.ValStep = 600;
              break;
          }
          this.lbParam.Text = Utils.ContToprToString(type, value);
          break;
        case 41106:
          this.lbMessage.Text = "Время полного хода, сек";
          this.ValMin = 100;
          this.ValMax = 1800;
          this.ValStep = 10;
          this.lbParam.Text = Utils.ContThodToString(value);
          break;
        case 41107:
          this.lbMessage.Text = "Минимальное время импульса, сек";
          this.ValMin = 2;
          this.ValMax = 20;
          this.ValStep = 1;
          this.lbParam.Text = Utils.ContTimpToString(value);
          break;
        case 41108:
          this.lbMessage.Text = "Датчик подпитки";
          this.ValMin = 0;
          this.ValMax = 1;
          this.ValStep = 1;
          this.lbParam.Text = Utils.ContPPinToString(value);
          break;
        case 41109:
          this.lbMessage.Text = "Нормальная температура";
          // Type 3 gets a lower minimum of 500, and every other type uses 1500; both share the
          // same maximum and step.
          if (type == 3)
          {
            this.ValMin = 500;
            this.ValMax = 12000;
            this.ValStep = 100;
          }
          else
          {
            this.ValMin = 1500;
            this.ValMax = 12000;
            this.ValStep = 100;
          }
          this.lbParam.Text = Utils.ContTmprToString(value);
          break;
        case 41110:
          this.lbMessage.Text = "Температура понижения";
          // Type 1 uses a range of -1000 to 0, so here the value steps within negative numbers.
          switch (type)
          {
            case 1:
              this.ValMin = -1000;
              this.ValMax = 0;
              this.ValStep = 100;
              break;
            case 2:
              this.ValMin = 1000;
              this.ValMax = 7000;
              this.ValStep = 100;
              break;
            case 3:
              this.ValMin = 0;
              this.ValMax = 7000;
              this.ValStep = 100;
              break;
          }
          this.lbParam.Text = Utils.ContNizeToString(type, value);
          break;
        case 41111:
          this.lbMessage.Text = "Нижняя граница аварийного режима";
          this.ValMin = 1000;
          this.ValMax = 7000;
          this.ValStep = 100;
          this.lbParam.Text = Utils.ContTmprToString(value);
          break;
        case 41112:
          this.lbMessage.Text = "Верхняя граница аварийного режима";
          this.ValMin = 2000;
          this.ValMax = 12000;
          this.ValStep = 100;
          this.lbParam.Text = Utils.ContTmprToString(value);
          break;
        case 41113:
          this.lbMessage.Text = "Нижняя граница режима ограничения";
          this.ValMin = 1000;
          this.ValMax = 7000;
          this.ValStep = 100;
          this.lbParam.Text = Utils.ContTmprToString(value);
          break;
        case 41114:
          this.lbMessage.Text = "Верхняя граница режима ограничения";
          this.ValMin = 2000;
          this.ValMax = 12000;
          this.ValStep = 100;
          this.lbParam.Text = Utils.ContTmprToString(value);
          break;
        case 41117:
        case 41118:
        case 41119:
        case 41120:
        case 41121:
        case 41122:
        case 41123:
        case 41124:
          // The point number comes from the offset to the first tag in the group: 41117 shows
          // point 1 and 41124 shows point 8. The case at 41125 does the same for its group.
          this.lbMessage.Text = string.Format("Точка {0}\r\n температурного графика", tag - 41117 + 1);
          this.ValMin = 1000;
          this.ValMax = 12000;
          this.ValStep = 100;
          this.lbParam.Text = Utils.ContTmprToString(value);
          break;
        case 41125:
        case 41126:
        case 41127:
        case 41128:
        case 41129:
        case 41130:
        case 41131:
        case 41132:
          this.lbMessage.Text = string.Format("Точка {0}\r\n графика ограничения", tag - 41125 + 1);
          this.ValMin = 1000;
          this.ValMax = 12000;
          this.ValStep = 100;
          this.lbParam.Text = Utils.ContTmprToString(value);
          break;
      }
    }

    /// <summary>
    /// Subtracts ValStep and clamps, then refreshes lbParam with the formatter for the tag. Most
    /// tags clamp to ValMin, but some drop to 0 instead.
    /// </summary>
    private void btDown_Click(object sender, EventArgs e)
    {
      switch (this.ChangeTag)
      {
        case 41102:
          this.Value -= this.ValStep;
          if (this.Value < this.ValMin)
            this.Value = this.ValMin;
          this.lbParam.Text = Utils.ContModeToString((byte) this.ContType, (byte) this.Value);
          break;
        case 41103:
          this.Value -= this.ValStep;
          if (this.Value < this.ValMin)
            this.Value = this.ValMin;
          this.lbParam.Text = Utils.ContKuprToString(this.Value);
          break;
        case 41105:
          this.Value -= this.ValStep;
          if (this.Value < this.ValMin)
            this.Value = this.ValMin;
          this.lbParam.Text = Utils.ContToprToString(this.ContType, this.Value);
          break;
        case 41106:
          this.Value -= this.ValStep;
          if (this.Value < this.ValMin)
            this.Value = this.ValMin;
          this.lbParam.Text = Utils.ContThodToString(this.Value);
          break;
        case 41107:
          this.Value -= this.ValStep;
          if (this.Value < this.ValMin)
            this.Value = this.ValMin;
          this.lbParam.Text = Utils.ContTimpToString(this.Value);
          break;
        case 41108:
          this.Value -= this.ValStep;
          if (this.Value < this.ValMin)
            this.Value = this.ValMin;
          this.lbParam.Text = Utils.ContPPinToString(this.Value);
          break;
        case 41109:
          this.Value -= this.ValStep;
          if (this.Value < this.ValMin)
            this.Value = this.ValMin;
          this.lbParam.Text = Utils.ContTmprToString(this.Value);
          break;
        case 41110:
          this.Value -= this.ValStep;
          // For type 2, stepping below ValMin sets 0 instead of ValMin: with ValMin 1000 and step
          // 100, 1000 becomes 900 and then 0. btUp_Click brings 0 back up to 1000.
          if (this.ContType == 2)
          {
            if (this.Value < this.ValMin)
              this.Value = 0;
          }
          else if (this.Value < this.ValMin)
            this.Value = this.ValMin;
          this.lbParam.Text = Utils.ContNizeToString(this.ContType, this.Value);
          break;
        case 41111:
        case 41112:
          this.Value -= this.ValStep;
          // These tags also fall to 0 below ValMin: 1000 minus 100 is 900, which becomes 0. The
          // next Up click gives 100, which is raised to 1000.
          if (this.Value < this.ValMin)
            this.Value = 0;
          this.lbParam.Text = Utils.ContTmprToString(this.Value);
          break;
        case 41113:
        case 41114:
          this.Value -= this.ValStep;
          // The upper check here only matters when Value arrived above ValMax from the
          // constructor; going under the minimum again yields 0.
          if (this.ContType == 1)
          {
            if (this.Value > this.ValMax)
              this.Value = this.ValMax;
            if (this.Value < this.ValMin)
              this.Value = 0;
          }
          else
          {
            if (this.Value > this.ValMax)
              this.Value = this.ValMax;
            if (this.Value < this.ValMin)
              this.Value = 0;
          }
          this.lbParam.Text = Utils.ContTmprToString(this.Value);
          break;
        case 41117:
        case 41118:
        case 41119:
        case 41120:
        case 41121:
        case 41122:
        case 41123:
        case 41124:
        case 41125:
        case 41126:
        case 41127:
        case 41128:
        case 41129:
        case 41130:
        case 41131:
        case 41132:
          this.Value -= this.ValStep;
          if (this.Value < this.ValMin)
            this.Value = this.ValMin;
          this.lbParam.Text = Utils.ContTmprToString(this.Value);
          break;
      }
    }

    /// <summary>
    /// Adds ValStep and caps at ValMax, then redraws lbParam. Tags that can sit at 0 after a Down
    /// click also raise the value to ValMin here, so 0 goes straight back into range.
    /// </summary>
    private void btUp_Click(object sender, EventArgs e)
    {
      switch (this.ChangeTag)
      {
        case 41102:
          this.Value += this.ValStep;
          if (this.Value > this.ValMax)
            this.Value = this.ValMax;
          this.lbParam.Text = Utils.ContModeToString((byte) this.ContType, (byte) this.Value);
          break;
        case 41103:
          this.Value += this.ValStep;
          if (this.Value > this.ValMax)
            this.Value = this.ValMax;
          this.lbParam.Text = Utils.ContKuprToString(this.Value);
          break;
        case 41105:
          this.Value += this.ValStep;
          if (this.Value > this.ValMax)
            this.Value = this.ValMax;
          this.lbParam.Text = Utils.ContToprToString(this.ContType, this.Value);
          break;
        case 41106:
          this.Value += this.ValStep;
          if (this.Value > this.ValMax)
            this.Value = this.ValMax;
          this.lbParam.Text = Utils.ContThodToString(this.Value);
          break;
        case 41107:
          this.Value += this.ValStep;
          if (this.Value > this.ValMax)
            this.Value = this.ValMax;
          this.lbParam.Text = Utils.ContTimpToString(this.Value);
          break;
        case 41108:
          this.Value += this.ValStep;
          if (this.Value > this.ValMax)
            this.Value = this.ValMax;
          this.lbParam.Text = Utils.ContPPinToString(this.Value);
          break;
        case 41109:
          this.Value += this.ValStep;
          if (this.Value > this.ValMax)
            this.Value = this.ValMax;
          this.lbParam.Text = Utils.ContTmprToString(this.Value);
          break;
        case 41110:
          this.Value += this.ValStep;
          // Only type 2 can hold 0 below its minimum, so only that type is lifted back to ValMin.
          if (this.ContType == 2 && this.Value < this.ValMin)
            this.Value = this.ValMin;
          if (this.Value > this.ValMax)
            this.Value = this.ValMax;
          this.lbParam.Text = Utils.ContNizeToString(this.ContType, this.Value);
          break;
        case 41111:
        case 41112:
          this.Value += this.ValStep;
          // Lifts a 0 left by btDown_Click to ValMin before the upper cap is applied.
          if (this.Value < this.ValMin)
            this.Value = this.ValMin;
          if (this.Value > this.ValMax)
            this.Value = this.ValMax;
          this.lbParam.Text = Utils.ContTmprToString(this.Value);
          break;
        case 41113:
        case 41114:
          this.Value += this.ValStep;
          if (this.Value < this.ValMin)
            this.Value = this.ValMin;
          if (this.ContType == 2)
          {
            if (this.Value > this.ValMax)
              this.Value = this.ValMax;
          }
          else if (this.Value > this.ValMax)
            this.Value = 19200;
          this.lbParam.Text = Utils.ContTmprToString(this.Value);
          break;
        case 41117:
        case 41118:
        case 41119:
        case 41120:
        case 41121:
        case 41122:
        case 41123:
        case 41124:
        case 41125:
        case 41126:
        case 41127:
        case 41128:
        case 41129:
        case 41130:
        case 41131:
        case 41132:
          // The graph points clamp only at ValMax going up; below-range values are fixed by the
          // ValMin clamp in btDown_Click.
          this.Value += this.ValStep;
          if (this.Value > this.ValMax)
            this.Value = this.ValMax;
          this.lbParam.Text = Utils.ContTmprToString(this.Value);
          break;
      }
    }

    /// <summary>
    /// Up and Right call the Up handler, and Down and Left call the Down handler, passing a fresh
    /// EventArgs because neither handler reads it. Marking the key handled stops it from also
    /// moving focus.
    /// </summary>
    private void ChangeCont_KeyDown(object sender, KeyEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.Up:
        case Keys.Right:
          this.btUp_Click(sender, new EventArgs());
          e.Handled = true;
          break;
        case Keys.Down:
        case Keys.Left:
          this.btDown_Click(sender, new EventArgs());
          e.Handled = true;
          break;
        // Return confirms with OK even when focus is on Cancel or an arrow button, because this
        // handler sees the key first.
        case Keys.Return:
          this.DialogResult = DialogResult.OK;
          this.Close();
          break;
      }
    }

    /// <summary>
    /// Arrow keys and Return normally count as navigation or dialog keys and never reach KeyDown.
    /// Marking them as input keys lets ChangeCont_KeyDown receive them.
    /// </summary>
    private void ChangeCont_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      switch (e.KeyCode)
      {
        case Keys.Left:
        case Keys.Up:
        case Keys.Right:
        case Keys.Down:
        case Keys.Return:
          e.IsInputKey = true;
          break;
      }
    }
  }
}

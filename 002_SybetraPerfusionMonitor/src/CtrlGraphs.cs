using LanroNo;
using NationalInstruments.DAQmx;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SybetraPerfusionMonitor
{
  /// <summary>
  /// CtrlGraphs displays graphs of temperature, pressure, flow, and concentration, and the numeric values.
  /// </summary>
  public partial class CtrlGraphs : UserControl
  {
    public event System.EventHandler LegendsChanged = null;
    /// <summary>
    /// Get and set the pressure slider value at which the SoundAlertHigh will sound when the slider reaches this value.
    /// </summary>
    [Category("Misc"), Description("The pressure slider value at which SoundAlertHigh will play."), DefaultValue(0.0)]
    public double PressureAlertHigh
    {
      get
      {
        // Both alert limits read and write the pressure graph slider directly, so no copy is held
        // here.
        return this.graphSlidePressure.AlertHigh;
      }
      set
      {
        this.graphSlidePressure.AlertHigh = value;
      }
    }
    /// <summary>
    /// Get and set the pressure slider value at which the SoundAlertLow will sound when the slider reaches this value.
    /// </summary>
    [Category("Misc"), Description("The pressure slider value at which SoundAlertLow will play."), DefaultValue(0.0)]
    public double PressureAlertLow
    {
      get
      {
        return this.graphSlidePressure.AlertLow;
      }
      set
      {
        this.graphSlidePressure.AlertLow = value;
      }
    }

    public CtrlGraphs()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Resize controls when control is resized.
    /// </summary>
    private void CtrlGraphs_Resize(object sender, EventArgs e)
    {
      // Resize all the sliders.
      this.graphSlideTemp.Left = this.Width/2;
      // Sliders take the right half of the control less a 175 px strip on the right for the
      // digital panels; at width 1909 the slider starts at 954 and is 780 wide.
      this.graphSlideTemp.Width = this.Width - this.graphSlideTemp.Left - 175;

      // Make graph windows the same width as the slider windows, and stop at the slider windows.
      this.graphTemp.Width = this.graphSlideTemp.Left - this.graphTemp.Left + 1;

      // Make the pressure slider width the same as the temp slider width. Ditto for graphs.
      this.graphSlidePressure.Left = this.graphSlideTemp.Left;
      this.graphSlidePressure.Width = this.graphSlideTemp.Width;
      // Graph widths are copied from graphTemp, so graphTemp must be sized above before these
      // lines run.
      this.graphPressure.Width = this.graphTemp.Width;

      // Make the flow slider width the same as the temp slider width. Ditto for graphs.
      this.graphSlideFlow.Left = this.graphSlideTemp.Left;
      this.graphSlideFlow.Width = this.graphSlideTemp.Width;
      this.graphFlow.Width = this.graphTemp.Width;      
      
      // Make the concentration slider width the same as the temp slider width. Ditto for graphs.
      this.graphSlideConc.Left = this.graphSlideTemp.Left;
      this.graphSlideConc.Width = this.graphSlideTemp.Width;
      this.graphConc.Width = this.graphTemp.Width;

      // Make sliders and graphs be 1/4 the total height.
      this.graphSlideTemp.Height = this.Height / 4 + 2;
      // Each row is a quarter of the height plus 2, and the rows below start 1, 2 and 3 px higher
      // than an exact quarter, so adjacent rows overlap by a pixel or two and no gap shows between
      // plots.
      this.graphTemp.Height      = this.Height / 4 + 2;
      this.graphSlidePressure.Height = this.Height/4 + 2;
      this.graphPressure.Height = this.Height / 4 + 2;
      this.graphSlidePressure.Top = this.Height/4 - 1;
      this.graphPressure.Top = this.Height / 4 - 1;
      // The test slider sits on the pressure row and is 11 px shorter than the pressure graph.
      this.slideTestPressure.Height = this.graphPressure.Height - 11;
      this.slideTestPressure.Top = this.graphPressure.Top;
      // Set here as well, at the left of the digital panels' strip (1731 at width 1909): under Mono
      // its right anchor is measured again when the lines above set its size in this handler.
      this.slideTestPressure.Left = this.Width - 178;
      this.graphSlideFlow.Height = this.Height / 4 + 2;
      this.graphFlow.Height = this.Height / 4 + 2;
      this.graphSlideFlow.Top = this.Height / 2 - 2;      
      this.graphFlow.Top = this.Height / 2 - 2;
      this.graphSlideConc.Height = this.Height / 4 + 2;
      this.graphConc.Height = this.Height / 4 + 2;
      this.graphSlideConc.Top = this.Height * 3 / 4 - 3;
      this.graphConc.Top = this.Height * 3 / 4 - 3;

      // Stack the digital panels above the slider at top right.
      this.panelTemp.Top = this.graphTemp.Top + 30;  // 30 is button height.
      this.panelPressure.Top = this.graphPressure.Top + 60;  // 60 is button and slider info bookmark heights.
      this.panelFlow.Top = this.graphFlow.Top + 60;  // 60 is button and slider info bookmark heights.
      this.panelConc.Top = this.graphConc.Top + 60;  // 60 is button and slider info bookmark heights.      
    }
    private void graphSlideConc_SliderChangeCommitted(object sender, EventArgs e)
    {

    }

    private void butLegends_Click(object sender, EventArgs e)
    {
      // The dialog gets this control through its CtrlGraphs property; ShowDialog blocks until the
      // user closes it.
      FormLegends formLegends = new FormLegends();
      formLegends.CtrlGraphs = this;
      formLegends.ShowDialog();
      // LegendsChanged is raised whenever the dialog closes, whether or not a legend was edited,
      // and carries the button's sender and arguments.
      this.LegendsChanged?.Invoke(sender, e);
    }
    public override Color ForeColor
    {
      get
      {
        return base.ForeColor;
      }
      set
      {
        // Only the four graphs and four graph sliders follow the new colour; the panels, labels,
        // legend button and test slider keep their own.
        base.ForeColor = value;
        this.graphTemp.ForeColor = value;
        this.graphPressure.ForeColor = value;
        this.graphFlow.ForeColor = value;
        this.graphConc.ForeColor = value;
        this.graphSlideTemp.ForeColor = value;
        this.graphSlidePressure.ForeColor = value;
        this.graphSlideFlow.ForeColor = value;
        this.graphSlideConc.ForeColor = value;
      }
    }

    private void label28_Click(object sender, EventArgs e)
    {

    }
  }
}

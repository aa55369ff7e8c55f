/*
 * Lays out a track bar with optional left, right and bottom captions inside a bordered panel, plus
 * a caption line and a small picture above the panel that carries a tooltip. The Minimum, Maximum
 * and Value properties pass straight through to the inner track bar, and the label properties
 * write straight to the labels. Aligns recomputes every position and size from the current Width,
 * Height and LabelType; it runs on load, on resize, on visibility change and whenever LabelType is
 * set. Track bar value changes are forwarded to the single ValueChanged handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace MPlayer_FormVer.Class_for_FormControl
{
    //<remarks>○最小値、最大値、現在値を外部から取得できるProp。
    // ○ラベル上下左右を配置できるProp
    //</remarks>
    public partial class Bars : UserControl
    {
        #region フィールド

        /// <summary>
        /// Gap kept at each free side of the track bar when no label occupies that side.
        /// </summary>
        private readonly int lrMargin = 25;
        /// <summary>
        /// Vertical offset of the track bar inside panel1.
        /// </summary>
        private readonly int topMargin = 14;
        private readonly int trackBarHeight = 32;
        private string toolTipTxt;
        private ToolTip _toolTip;
        /// <summary>
        /// Fixed size given to the picture box beside label1 on every Aligns call.
        /// </summary>
        private readonly System.Drawing.Size toolTipSize = new System.Drawing.Size(30, 16);
        /// <summary>
        /// Fixed size applied to all three side labels on every Aligns call, which replaces the
        /// wider bottom label size set at design time.
        /// </summary>
        private readonly System.Drawing.Size labelSize = new System.Drawing.Size(50, 23);

        private LABELTYPE labeltype = LABELTYPE.ON_LRB;

        private EventHandler valueChanged;

        #endregion フィールド
        #region プロパティ

        /// <summary>
        /// A property, not an event, so it holds one handler: setting it replaces any earlier
        /// handler, and += on it combines delegates before storing them.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public EventHandler ValueChanged { set { this.valueChanged = value; } get { return this.valueChanged; } }

        [Browsable(true)]
        [Description("最小値")]
        public int Minimum
        {
            get { return this.fakeTrackBar1.Minimum; }
            set { this.fakeTrackBar1.Minimum = value; }
        }

        [Browsable(true)]
        [Description("最大値")]
        public int Maximum
        {
            get { return this.fakeTrackBar1.Maximum; }
            set { this.fakeTrackBar1.Maximum = value; }
        }

        [Browsable(true)]
        [Description("現在値")]
        public int Value
        {
            get { return this.fakeTrackBar1.Value; }
            set { this.fakeTrackBar1.Value = value; }
        }

        [Description("ラベルの配置タイプ")]
        [Browsable(true)]
        public LABELTYPE LabelType
        {
            get { return this.labeltype; }
            // Re-runs the layout at once so that label visibility and track bar width follow the
            // new type.
            set { this.labeltype = value; this.Aligns(); }
        }

        [Description("下ラベルの文字列")]
        [Browsable(true)]
        public string LabelBottom
        {
            get { return this.labelB.Text; }
            set { this.labelB.Text = value; }
        }
        [Description("左ラベルの文字列")]
        [Browsable(true)]
        public string LabelLeft
        {
            get { return this.labelL.Text; }
            set { this.labelL.Text = value; }
        }
        [Description("右ラベルの文字列")]
        [Browsable(true)]
        public string LabelRight
        {
            get { return this.labelR.Text; }
            set { this.labelR.Text = value; }
        }
        [Description("ラベルの文字列"), DefaultValue("label")]
        [Browsable(true)]
        public string LabelText
        {
            get { return this.label1.Text; }
            set
            {
                this.label1.Text = value;
                // label1 sizes itself to its text, so the picture box is moved to its new right
                // edge to stay next to the caption.
                this.picBox_Picture_OverWrite.Left = this.label1.Right;
            }
        }
        [System.ComponentModel.Category("値")]
        [Description("ツールチップの文字列")]
        [Browsable(true)]
        public string ToolTipString
        {
            get { return this.toolTipTxt; }
            set
            {
                // A null or empty value is ignored, so an existing tooltip text is kept.
                if (!string.IsNullOrEmpty(value))
                {
                    this.toolTipTxt = value;
                    // The ToolTip is created only on the first non-empty value and then reused; it
                    // stays shown for 10000 ms.
                    _toolTip = _toolTip ?? new ToolTip() { AutoPopDelay = 10000 };
                    _toolTip.SetToolTip(this.picBox_Picture_OverWrite, value);
                }
            }
        }
        #endregion プロパティ

        #region コンストラクタ

        public Bars()
        {
            InitializeComponent();

            // 全体の大きさを指定
            this.Size = new System.Drawing.Size(483, 55);

            // フォント指定
            this.label1.Font = this.labelL.Font = this.labelR.Font = this.labelB.Font = this.Font;
        } // Bars() 

        #endregion コンストラクタ


        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.Aligns();
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            this.Aligns();
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            this.Aligns();
        }
        protected override void OnFontChanged(EventArgs e)
        {
            // Child fonts are updated before the base call, so FontChanged handlers already see
            // the labels with the new font.
            this.label1.Font = this.labelL.Font = this.labelR.Font = this.labelB.Font = this.Font;

            base.OnFontChanged(e);
        }

        /// <summary>
        /// Side labels and the track bar are children of panel1, so their coordinates are relative
        /// to the panel. label1 and the picture box sit on the control itself, above the panel's 10
        /// pixel top offset. Example for Width 483 and Height 55: the panel is 483×45, labelR.Left
        /// is 433, labelB.Left is (483-50)/2+1 = 217, labelL.Top is (32-23)/2+14 = 18, and
        /// labelB.Top is 4+(14+32+19)/2 = 36.
        /// </summary>
        private void Aligns()
        {
            this.panel1.Left = 0;
            this.panel1.Top = 10;
            this.panel1.Width = this.Width;
            this.panel1.Height = this.Height - 10;

            this.picBox_Picture_OverWrite.Top = this.label1.Top + 1;
            this.picBox_Picture_OverWrite.Left = this.label1.Right;
            this.picBox_Picture_OverWrite.Size = this.toolTipSize;

            // ラベル上下のサイズを固定
            this.labelL.Size = this.labelR.Size = this.labelB.Size = this.labelSize;
            this.labelL.Left = 0;
            this.labelR.Left = this.panel1.Width - this.labelR.Width;
            this.labelB.Left = (this.panel1.Width - this.labelB.Width) / 2 + 1;

            this.fakeTrackBar1.Top = this.topMargin;
            this.fakeTrackBar1.Height = this.trackBarHeight;
            this.labelL.Top = this.labelR.Top = (this.fakeTrackBar1.Height - this.labelL.Height) / 2 + this.fakeTrackBar1.Top;
            // Puts the bottom label below the track bar; the thumb height is part of the offset,
            // and integer division rounds down (65/2 gives 32).
            this.labelB.Top = 4 + (this.fakeTrackBar1.Top + this.fakeTrackBar1.Height + this.fakeTrackBar1.ThumbSize.Height) / 2;


            // ラベルを消去し、Widthをリサイズする  
            this.labelL.Visible = this.labelR.Visible = this.labelB.Visible = false;
            switch (this.labeltype)
            {
                // Any other value leaves all three labels hidden and the track bar where it was.
                default:
                    break;
                case LABELTYPE.NONE:
                    // With Width 483 this gives a track bar from 25 with width 433.
                    this.fakeTrackBar1.Left = this.lrMargin;
                    this.fakeTrackBar1.Width = this.panel1.Width - this.fakeTrackBar1.Left - this.lrMargin;
                    break;
                case LABELTYPE.ON_L:
                    this.labelL.Visible = true;
                    // Starts at 50, just right of labelL; with Width 483 the width is 483-50-25 =
                    // 408.
                    this.fakeTrackBar1.Left = this.labelL.Right;
                    this.fakeTrackBar1.Width = this.panel1.Width - this.fakeTrackBar1.Left - this.lrMargin;
                    break;
                case LABELTYPE.ON_LRB:
                    this.labelL.Visible = this.labelR.Visible = this.labelB.Visible = true;
                    this.fakeTrackBar1.Left = this.labelL.Right;
                    // Fills the gap between the two side labels; with Width 483 that is 433-50 =
                    // 383.
                    this.fakeTrackBar1.Width = this.labelR.Left - this.fakeTrackBar1.Left;
                    break;
            }
        }

        public enum LABELTYPE
        {
            NONE = 0,
            ON_L = 1,
            ON_LRB = 2
        }

        #endregion Methods 
        #region Event

        private void TrackBarValueChanged(object sender, EventArgs e)
        {
            // The sender passed on is the inner track bar, not this control.
            if (valueChanged != null) { valueChanged(sender, e); } //値の取得側にイベントハンドラが登録されていたら実行

        }

        #endregion Event
    } // end class
}

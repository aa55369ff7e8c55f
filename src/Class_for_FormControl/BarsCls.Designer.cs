using MPlayer_FormVer.Properties;
using TrackBarCustom;

namespace MPlayer_FormVer.Class_for_FormControl
{
    partial class Bars
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージドリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Bars));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelR = new System.Windows.Forms.Label();
            this.labelL = new System.Windows.Forms.Label();
            this.labelB = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.picBox_Picture_OverWrite = new System.Windows.Forms.PictureBox();
            this.fakeTrackBar1 = new TrackBarCustom.FakeTrackBar();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Picture_OverWrite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakeTrackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelR);
            this.panel1.Controls.Add(this.labelL);
            this.panel1.Controls.Add(this.labelB);
            this.panel1.Controls.Add(this.fakeTrackBar1);
            this.panel1.Location = new System.Drawing.Point(3, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(477, 60);
            this.panel1.TabIndex = 2;
            // 
            // labelR
            // 
            this.labelR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelR.Font = new System.Drawing.Font("メイリオ", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelR.Location = new System.Drawing.Point(422, 7);
            this.labelR.Name = "labelR";
            this.labelR.Size = new System.Drawing.Size(50, 23);
            this.labelR.TabIndex = 3;
            this.labelR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelL
            // 
            this.labelL.Font = new System.Drawing.Font("メイリオ", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelL.Location = new System.Drawing.Point(3, 7);
            this.labelL.Name = "labelL";
            this.labelL.Size = new System.Drawing.Size(50, 23);
            this.labelL.TabIndex = 2;
            this.labelL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelB
            // 
            this.labelB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelB.Font = new System.Drawing.Font("メイリオ", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelB.Location = new System.Drawing.Point(185, 28);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(100, 23);
            this.labelB.TabIndex = 1;
            this.labelB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(15, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "label1";
            // 
            // picBox_Picture_OverWrite
            // 
            this.picBox_Picture_OverWrite.BackColor = System.Drawing.Color.Transparent;
            this.picBox_Picture_OverWrite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picBox_Picture_OverWrite.Image = ((System.Drawing.Image)(resources.GetObject("picBox_Picture_OverWrite.Image")));
            this.picBox_Picture_OverWrite.Location = new System.Drawing.Point(75, 4);
            this.picBox_Picture_OverWrite.Name = "picBox_Picture_OverWrite";
            this.picBox_Picture_OverWrite.Size = new System.Drawing.Size(30, 16);
            this.picBox_Picture_OverWrite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBox_Picture_OverWrite.TabIndex = 56;
            this.picBox_Picture_OverWrite.TabStop = false;
            // 
            // fakeTrackBar1
            // 
            this.fakeTrackBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fakeTrackBar1.BarColorSelected = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(96)))), ((int)(((byte)(160)))));
            this.fakeTrackBar1.BarColorUnselected = System.Drawing.Color.DimGray;
            this.fakeTrackBar1.Location = new System.Drawing.Point(59, 0);
            this.fakeTrackBar1.Maximum = 0;
            this.fakeTrackBar1.Name = "fakeTrackBar1";
            this.fakeTrackBar1.Size = new System.Drawing.Size(357, 32);
            this.fakeTrackBar1.TabIndex = 0;
            this.fakeTrackBar1.TabStop = false;
            this.fakeTrackBar1.Thick = 5;
            this.fakeTrackBar1.ThickSelected = 0;
            this.fakeTrackBar1.Thumb = global::MPlayer_FormVer.Properties.Resources.thumb;
            this.fakeTrackBar1.ThumbSize = new System.Drawing.Size(19, 19);
            this.fakeTrackBar1.ValueChanged += new System.EventHandler(this.TrackBarValueChanged);
            // 
            // Bars
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.Controls.Add(this.picBox_Picture_OverWrite);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Bars";
            this.Size = new System.Drawing.Size(483, 73);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBox_Picture_OverWrite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakeTrackBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picBox_Picture_OverWrite;
        private FakeTrackBar fakeTrackBar1;
        private System.Windows.Forms.Label labelB;
        private System.Windows.Forms.Label labelL;
        private System.Windows.Forms.Label labelR;
    }
}

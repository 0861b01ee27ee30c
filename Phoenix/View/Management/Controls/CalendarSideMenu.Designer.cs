using System;
using System.Drawing;
using System.Windows.Forms;

using Phoenix.Model.Bll.Domain;

namespace Phoenix.View.Management.Controls
{
    partial class CalendarSideMenu
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarSideMenu));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lv_Today = new System.Windows.Forms.ListView();
            this.il_Images = new System.Windows.Forms.ImageList(this.components);
            this.lbl_Title = new System.Windows.Forms.Label();
            this.mv_MonthView = new System.Windows.Forms.Calendar.MonthView();
            this.tlp_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 1;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.lv_Today, 0, 2);
            this.tlp_General.Controls.Add(this.lbl_Title, 0, 1);
            this.tlp_General.Controls.Add(this.mv_MonthView, 0, 0);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 3;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Size = new System.Drawing.Size(245, 598);
            this.tlp_General.TabIndex = 1;
            // 
            // lv_Today
            // 
            this.lv_Today.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Today.LargeImageList = this.il_Images;
            this.lv_Today.Location = new System.Drawing.Point(3, 199);
            this.lv_Today.MultiSelect = false;
            this.lv_Today.Name = "lv_Today";
            this.lv_Today.Size = new System.Drawing.Size(239, 396);
            this.lv_Today.SmallImageList = this.il_Images;
            this.lv_Today.TabIndex = 1;
            this.lv_Today.UseCompatibleStateImageBehavior = false;
            this.lv_Today.View = System.Windows.Forms.View.Tile;
            this.lv_Today.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_Today_MouseDoubleClick);
            // 
            // il_Images
            // 
            this.il_Images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Images.ImageStream")));
            this.il_Images.TransparentColor = System.Drawing.Color.Transparent;
            this.il_Images.Images.SetKeyName(0, "female");
            this.il_Images.Images.SetKeyName(1, "male");
            this.il_Images.Images.SetKeyName(2, "warning");
            // 
            // lbl_Title
            // 
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Location = new System.Drawing.Point(3, 170);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(239, 26);
            this.lbl_Title.TabIndex = 2;
            this.lbl_Title.Text = "Patients of today:";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mv_MonthView
            // 
            this.mv_MonthView.ArrowsColor = System.Drawing.SystemColors.Window;
            this.mv_MonthView.ArrowsSelectedColor = System.Drawing.Color.Gold;
            this.mv_MonthView.DayBackgroundColor = System.Drawing.Color.Empty;
            this.mv_MonthView.DayGrayedText = System.Drawing.SystemColors.GrayText;
            this.mv_MonthView.DaySelectedBackgroundColor = System.Drawing.SystemColors.Highlight;
            this.mv_MonthView.DaySelectedColor = System.Drawing.SystemColors.WindowText;
            this.mv_MonthView.DaySelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.mv_MonthView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mv_MonthView.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.mv_MonthView.ItemPadding = new System.Windows.Forms.Padding(2);
            this.mv_MonthView.Location = new System.Drawing.Point(3, 3);
            this.mv_MonthView.MonthTitleColor = System.Drawing.SystemColors.ActiveCaption;
            this.mv_MonthView.MonthTitleColorInactive = System.Drawing.SystemColors.InactiveCaption;
            this.mv_MonthView.MonthTitleTextColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.mv_MonthView.MonthTitleTextColorInactive = System.Drawing.SystemColors.InactiveCaptionText;
            this.mv_MonthView.Name = "mv_MonthView";
            this.mv_MonthView.SelectionMode = System.Windows.Forms.Calendar.MonthView.MonthViewSelection.WorkWeek;
            this.mv_MonthView.Size = new System.Drawing.Size(239, 164);
            this.mv_MonthView.TabIndex = 3;
            this.mv_MonthView.Text = "Month";
            this.mv_MonthView.TodayBorderColor = System.Drawing.Color.Maroon;
            this.mv_MonthView.SelectionChanged += new System.EventHandler(this.mv_MonthView_SelectionChanged);
            // 
            // CalendarSideMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp_General);
            this.Name = "CalendarSideMenu";
            this.Size = new System.Drawing.Size(245, 598);
            this.Load += new System.EventHandler(this.CalendarSideMenu_Load);
            this.tlp_General.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.ListView lv_Today;
        private System.Windows.Forms.ImageList il_Images;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Calendar.MonthView mv_MonthView;

    }
}

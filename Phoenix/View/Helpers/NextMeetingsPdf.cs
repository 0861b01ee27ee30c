/*
 * Builds a PDF of a patient's upcoming meetings, saves it to a path taken from the application
 * settings, and then tries to open it. BuildPdf sets the order: SetupPage reads page sizes from an
 * ini source into PageSetup, Create builds the document, and the renderer writes it out. Create
 * applies the styles and copies that page setup before it adds the single section. The patient and
 * the filtered meetings are held in properties so that Fill and FillMeetings can read them, and
 * each call to BuildPdf overwrites them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.Rendering;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter;
using Phoenix.Translation;
using Phoenix.View.Configuration;
using Phoenix.View.Properties;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.View.Helpers {
    public class NextMeetingsPdf : LogObject {
        private string FilePath {
            get { return Settings.Default.MeetingHistoryPdf; }
        }
        private IniFile nini;

        private List<WorkMeeting> Meetings { get; set; }
        private PageSetup PageSetup { get; set; }
        private Patient Patient { get; set; }

        public NextMeetingsPdf() {
            Logger = log4net.LogManager.GetLogger(typeof(NextMeetingsPdf));
            PageSetup = new PageSetup();
        }

        public void BuildPdf(Patient patient) {
            SetupPage();
            Patient = patient;
            // Keeps meetings that start strictly after midnight at the start of tomorrow. With
            // today as day D, a meeting at 09:00 on D+1 is kept, while one at 15:00 on D or
            // exactly 00:00 on D+1 is dropped.
            Meetings = Patient.Meetings.Where(meeting => meeting.StartDate > DateTime.Today.AddDays(1)).ToList();

            Document doc = Create();
            PdfDocumentRenderer renderer = new PdfDocumentRenderer(true);
            renderer.Document = doc;
            renderer.RenderDocument();
            renderer.Save(FilePath);
            // The file is already saved by this point, so a failure to launch a viewer only warns
            // and logs, and nothing propagates.
            try {
                Process.Start(FilePath);
            } catch (Exception exc) {
                MessageBoxes.Warning("Impossible to display the pdf: " + exc.Message);
                Logger.Warn("Impossible to display the pdf", exc);
            }
        }

        /// <summary>
        /// Adjusts the built-in Normal, heading, header and footer styles, and adds two styles
        /// based on Normal. The header tab stop right-aligns at 16 cm and the footer tab stop
        /// centres at 8 cm.
        /// </summary>
        public void DefineStyles(Document document) {
            //http://www.pdfsharp.net/wiki/MigraDoc_Styles.ashx
            //http://www.pdfsharp.net/wiki/MigraDoc_Fonts.ashx
            //http://www.pdfsharp.net/wiki/Fonts.ashx

            //Standaard
            Style sty = document.Styles["Normal"];
            sty.Font.Name = "Times New Roman";

            //Kop 1
		    sty = document.Styles["Heading1"];
		    sty.Font.Name = "Tahoma";
            sty.Font.Size = 14;
		    sty.Font.Bold = true;
            sty.Font.Color = Colors.DarkBlue;
            sty.ParagraphFormat.PageBreakBefore = false;
		    sty.ParagraphFormat.SpaceAfter = 6;
		    
            //Kop 2
            sty = document.Styles["Heading2"];
		    sty.Font.Size = 12;
		    sty.Font.Bold = true;
		    sty.ParagraphFormat.PageBreakBefore = false;
		    sty.ParagraphFormat.SpaceBefore = 6;
		    sty.ParagraphFormat.SpaceAfter = 6;

            //Kop 3
		    sty = document.Styles["Heading3"];
		    sty.Font.Size = 10;
		    sty.Font.Bold = true;
		    sty.Font.Italic = true;
		    sty.ParagraphFormat.SpaceBefore = 6;
		    sty.ParagraphFormat.SpaceAfter = 3;

            //Kop
            sty = document.Styles["Header"];
		    sty.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right);
            
            //Voet
		    sty = document.Styles["Footer"];
		    sty.ParagraphFormat.AddTabStop( "8cm", TabAlignment.Center);
           
            //Editie vakken
		    sty = document.Styles.AddStyle("TextBox", "Normal");
            sty.ParagraphFormat.Alignment = ParagraphAlignment.Justify;
            sty.ParagraphFormat.Borders.Width = 2.5;
            sty.ParagraphFormat.Borders.Distance = "3pt";
            sty.ParagraphFormat.Shading.Color = Colors.SkyBlue;

            //Index
            sty = document.Styles.AddStyle("TOC", "Normal");
            sty.ParagraphFormat.AddTabStop("16cm", TabAlignment.Right, TabLeader.Dots);
            sty.ParagraphFormat.Font.Color = Colors.Blue;
        }

        private Document Create() {
            Document doc = new Document();
            doc.Info.Title = doc.Info.Subject = string.Format("Meetings for {0}", Patient.FullName);
            doc.Info.Author = AppContext.CurrentUser.ToString();
            DefineStyles(doc);
            Fill(doc);
            return doc;
        }

        private void Fill(Document document) {
            // The page setup is copied onto the document defaults before the section is created.
            // This relies on SetupPage() having already filled PageSetup.
            SetupPage(document);
            document.AddSection();
            Paragraph paragraph = document.LastSection.AddParagraph();
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            Address address = AppContext.CurrentUser.MainPractice.Address;
            // Index 0 is the line break, so the right-aligned block reads as four lines: user,
            // user header, street with number, and postal code with city.
            paragraph.AddText(string.Format("{1}{0}{2}{0}{3}{0}{4}", Environment.NewLine, AppContext.CurrentUser.ToString(), AppContext.CurrentUser.Header, address.Street + " " + address.StreetNumber, address.PostalCode + " " + address.City));

            paragraph = document.LastSection.AddParagraph(Translator.Translate("Meetings for {0}", Patient.FullName), "Heading1");
            FillMeetings(document);
        }

        private void FillMeetings(Document document) {
            //http://www.pdfsharp.net/wiki/Migradoc-Table-sample.ashx 
            Table meetingsTable = new Table();
            meetingsTable.Borders.Width = 0.75;

            // Three columns of 3, 6 and 6 cm make a table 15 cm wide. Only the first column, which
            // holds the start time, is centred.
            Column column = meetingsTable.AddColumn(Unit.FromCentimeter(3));
            column.Format.Alignment = ParagraphAlignment.Center;

            meetingsTable.AddColumn(Unit.FromCentimeter(6));
            meetingsTable.AddColumn(Unit.FromCentimeter(6));

            Row row = meetingsTable.AddRow();
            row.Shading.Color = Colors.LightGray;
            row.Cells[0].AddParagraph(Translator.Translate("From"));
            row.Cells[1].AddParagraph(Translator.Translate("To"));
            row.Cells[2].AddParagraph(Translator.Translate("Remarks"));
            foreach (WorkMeeting meeting in Meetings) {
                row = meetingsTable.AddRow();
                // The '/' in the custom format is replaced by the current culture's date
                // separator, and HH gives a 24-hour clock.
                row.Cells[0].AddParagraph(meeting.StartDate.ToString("dd/MM/yyyy HH:mm"));
                row.Cells[1].AddParagraph(meeting.EndDate.ToString("dd/MM/yyyy HH:mm"));
                row.Cells[2].AddParagraph(meeting.Remark);
            }
            // Draws a thicker box around the whole table. It starts at column 0, row 0 and spans 3
            // columns and Count + 1 rows so the header is included. With 4 meetings that is 5
            // rows, and with none only the header row is boxed.
            meetingsTable.SetEdge(0, 0, 3, Meetings.Count + 1, Edge.Box, BorderStyle.Single, 1.5, Colors.Black);

            document.LastSection.Add(meetingsTable);
        }

        /// <summary>
        /// Parses the stored text as a double using the current culture and treats it as
        /// millimetres, so 210 becomes a 210 mm Unit. Non-numeric text makes double.Parse throw.
        /// </summary>
        private Unit Get(string key) {
            double val = double.Parse(nini.Get(key));
            return new Unit(val, UnitType.Millimeter);
        }

        /// <summary>
        /// Any failure while opening the ini source or parsing one of the six values is rewrapped
        /// with a message and the original exception as inner. BuildPdf therefore stops before
        /// anything is rendered.
        /// </summary>
        private void SetupPage() {
            try {
                nini = new IniFile("History_PageSetup");
                PageSetup.PageHeight = Get("PageHeight");
                PageSetup.PageWidth = Get("PageWidth");
                PageSetup.LeftMargin = Get("LeftMargin");
                PageSetup.RightMargin = Get("RightMargin");
                PageSetup.BottomMargin = Get("BottomMargin");
                PageSetup.TopMargin = Get("TopMargin");
            } catch (Exception exc) {
                throw new Exception("Impossible to setup the page to create the meetin history: " + exc.Message, exc);
            }
        }

        private void SetupPage(Document document) {
            document.DefaultPageSetup.PageHeight = PageSetup.PageHeight;
            document.DefaultPageSetup.PageWidth = PageSetup.PageWidth;
            document.DefaultPageSetup.LeftMargin = PageSetup.LeftMargin;
            document.DefaultPageSetup.RightMargin = PageSetup.RightMargin;
            document.DefaultPageSetup.BottomMargin = PageSetup.BottomMargin;
            document.DefaultPageSetup.TopMargin = PageSetup.TopMargin;
        }
    }
}

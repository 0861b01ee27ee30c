/*
 * Produces a one-section prescription PDF and opens it. BuildPdf first reads page size and margins
 * from an ini file into PageSetup and stores the prescription. Create then builds a MigraDoc
 * document: styles from DefineStyles, page setup copied from PageSetup, a right-aligned block with
 * the current user's name, header and practice address, a table of drugs, and the prescription
 * remark. The document is rendered with PdfSharpCore, saved to the path held in application
 * settings, and passed to Process.Start for display.
 */
using System;
using Phoenix.Presenter;
using Phoenix.View.Configuration;
using Phoenix.View.Properties;
using Phoenix.Translation;
using log4net;
using PdfSharpCore.Pdf;
using Phoenix.Model.Bll.Domain;
using MigraDocCore.Rendering;
using Phoenix.Helpers.Winforms;
using System.Diagnostics;
using MigraDocCore.DocumentObjectModel;
using AppContext = Phoenix.Presenter.AppContext;
using MigraDocCore.DocumentObjectModel.Tables;

namespace Phoenix.View.Helpers
{
    /// <summary>
    /// Keeps the state of each build in properties, so every BuildPdf call overwrites PageSetup,
    /// Prescription and Patient.
    /// </summary>
    public class PrescriptionPdf
    {
        #region Private declarations

        /// <summary>
        /// Assigned by SetupPage() and read by Get, so Get can only work after SetupPage() has set
        /// it.
        /// </summary>
        private IniFile nini;
        private ILog logger = LogManager.GetLogger( typeof( PrescriptionPdf ) );

        #endregion private declarations

        #region Constructor

        public PrescriptionPdf()
        {
            // Starts with an empty PageSetup; its values are filled only when BuildPdf calls
            // SetupPage().
            PageSetup = new PageSetup();
        }

        #endregion constructor

        #region Public methods

        public void BuildPdf( Patient patient, Prescription prescription )
        {
            // Page setup comes first: an unreadable ini value throws from here before any document
            // is built or any file is written.
            SetupPage();
            Prescription = prescription;
            Patient = patient;
            Document document = Create();
            // Passing true asks the renderer for Unicode text encoding.
            PdfDocumentRenderer renderer = new PdfDocumentRenderer( true );
            renderer.Document = document;
            renderer.RenderDocument();
            // Overwrites the file at FilePath on every build.
            renderer.Save( FilePath );

            // redirection vers la page permettant l'impression de l'écriture 
            try
            {
                // A failure to open the file is logged and shown as a warning; it does not undo
                // the save.
                Process.Start( FilePath );
            }
            catch ( Exception ex )
            {
                MessageBoxes.Warning( "Impossible to display the pdf: " + ex.Message );
                logger.Warn( "Impossible to display the pdf", ex );
            }
        }

        #endregion Public methods
        #region Style building

        /// <summary>
        /// Create calls this on a fresh Document each time, so the TextBox and TOC styles are added
        /// once per document.
        /// </summary>
        public void DefineStyles( Document document )
        {
            // Get the predefined style Normal.
            Style style = document.Styles[ "Normal" ];
            // Because all styles are derived from Normal, the next line changes the 
            // font of the whole document. Or, more exactly, it changes the font of
            // all styles and paragraphs that do not redefine the font.
            style.Font.Name = "Times New Roman";

            // Heading1 to Heading9 are predefined styles with an outline level. An outline level
            // other than OutlineLevel.BodyText automatically creates the outline (or bookmarks) 
            // in PDF.

            style = document.Styles[ "Heading1" ];
            style.Font.Name = "Tahoma";
            style.Font.Size = 14;
            style.Font.Bold = true;
            style.Font.Color = Colors.DarkBlue;
            style.ParagraphFormat.PageBreakBefore = false;
            style.ParagraphFormat.SpaceAfter = 6;

            style = document.Styles[ "Heading2" ];
            style.Font.Size = 12;
            style.Font.Bold = true;
            style.ParagraphFormat.PageBreakBefore = false;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 6;

            style = document.Styles[ "Heading3" ];
            style.Font.Size = 10;
            style.Font.Bold = true;
            style.Font.Italic = true;
            style.ParagraphFormat.SpaceBefore = 6;
            style.ParagraphFormat.SpaceAfter = 3;

            style = document.Styles[ "Header" ];
            // Adds a right-aligned tab stop at 16 cm to the header style.
            style.ParagraphFormat.AddTabStop( "16cm", TabAlignment.Right );

            style = document.Styles[ "Footer" ];
            // Adds a centered tab stop at 8 cm to the footer style.
            style.ParagraphFormat.AddTabStop( "8cm", TabAlignment.Center );

            // Create a new style called TextBox based on style Normal
            style = document.Styles.AddStyle( "TextBox", "Normal" );
            style.ParagraphFormat.Alignment = ParagraphAlignment.Justify;
            style.ParagraphFormat.Borders.Width = 2.5;
            style.ParagraphFormat.Borders.Distance = "3pt";
            style.ParagraphFormat.Shading.Color = Colors.SkyBlue;

            // Create a new style called TOC based on style Normal
            style = document.Styles.AddStyle( "TOC", "Normal" );
            style.ParagraphFormat.AddTabStop( "16cm", TabAlignment.Right, TabLeader.Dots );
            style.ParagraphFormat.Font.Color = Colors.Blue;
        }
        #endregion

        #region Pdf related methods

        private Document Create()
        {
            Document document = new Document();
            
            document.Info.Title = "Prescription";
            // The subject carries today's date in the current culture's short date format.
            document.Info.Subject = string.Format( "Prescription of {0}", DateTime.Today.ToShortDateString() );
            document.Info.Author = AppContext.CurrentUser.ToString();
            
            // Styles are defined before Fill adds paragraphs that use Heading1.
            DefineStyles( document );
            Fill( document );
            return document;
        }

        private void Fill( Document document )
        {
            // Copies page size and margins into the document's default page setup before the
            // section is added.
            SetupPage( document );
            document.AddSection();
            Paragraph paragraph = document.LastSection.AddParagraph();
            paragraph.Format.Alignment = ParagraphAlignment.Right;
            Address address = AppContext.CurrentUser.MainPractice.Address;
            // {0} is the newline, which gives four lines: user, user header, street and number,
            // postal code and city. Example: street "Main", number "5", postal code "1000" and
            // city "Town" give the lines "Main 5" and "1000 Town".
            string text = string.Format( "{1}{0}{2}{0}{3}{0}{4}",
                Environment.NewLine,
                AppContext.CurrentUser.ToString(),
                AppContext.CurrentUser.Header,
                address.Street + " " + address.StreetNumber,
                address.PostalCode + " " + address.City );

            paragraph.AddText( text );

            paragraph = document.LastSection.AddParagraph( Translator.Translate( "Prescription" ), "Heading1" );
            FillDrugs( document );
            paragraph = document.LastSection.AddParagraph( Translator.Translate( "Remark" ), "Heading1" );
            // A null remark becomes an empty paragraph.
            paragraph = document.LastSection.AddParagraph( Prescription.Remark ?? "" );
        }

        private void FillDrugs( Document document )
        {
            MigraDocCore.DocumentObjectModel.Tables.Table table = new MigraDocCore.DocumentObjectModel.Tables.Table();
            table.Borders.Width = 0.75;

            // The table has two columns: 2 cm with centered text for the name, then 6 cm for the
            // type.
            MigraDocCore.DocumentObjectModel.Tables.Column column = table.AddColumn( Unit.FromCentimeter( 2 ) );
            column.Format.Alignment = ParagraphAlignment.Center;
            
            table.AddColumn( Unit.FromCentimeter( 6 ) );

            // The first row is the gray header row; each drug then gets one row of its own.
            MigraDocCore.DocumentObjectModel.Tables.Row row = table.AddRow();
            row.Shading.Color = Colors.LightGray;
                       
            row.Cells[ 0 ].AddParagraph( Translator.Translate( "Name" ) );
            row.Cells[ 1 ].AddParagraph( Translator.Translate("Type") );

            foreach ( Drug drug in Prescription.Drugs )
            {
                row = table.AddRow();
                // Both the drug title and its type title pass through Translator.Translate.
                row.Cells[ 0 ].AddParagraph( Translator.Translate( drug.Title ) );
                row.Cells[ 1 ].AddParagraph( Translator.Translate( drug.Type.Title ) );
            }
            // Draws a 1.5 pt black box around every column and row. Example: three drugs give four
            // rows, so the box covers 2 columns by 4 rows.
            table.SetEdge( 0, 0, 2, table.Rows.Count, Edge.Box, BorderStyle.Single, 1.5, Colors.Black );

            document.LastSection.Add( table );
        }

        #endregion

        #region Page setup

        private MigraDocCore.DocumentObjectModel.Unit Get( string key )
        {
            // The ini value is parsed with double.Parse in the current culture and read as
            // millimetres; a missing or non-numeric value throws, and SetupPage() wraps that
            // error. Example: "210" gives 210 mm.
            double number = double.Parse( nini.Get( key ) );
            return new MigraDocCore.DocumentObjectModel.Unit( number, UnitType.Millimeter );
        }

        /// <summary>
        /// Setups the printable area
        /// </summary>
        private void SetupPage()
        {
            try
            {
                // Each of the six keys below must yield a number; the first failure ends the
                // setup.
                nini = new IniFile( "Prescription_PageSetup" );
                PageSetup.PageHeight = Get( "PageHeight" );
                PageSetup.PageWidth = Get( "PageWidth" );
                PageSetup.LeftMargin = Get( "LeftMargin" );
                PageSetup.RightMargin = Get( "RightMargin" );
                PageSetup.BottomMargin = Get( "BottomMargin" );
                PageSetup.TopMargin = Get( "TopMargin" );
            }
            catch ( Exception ex )
            {
                // Wraps any failure in a message for the user and keeps the original as the inner
                // exception.
                throw new Exception( "Impossible to setup the page to create the prescription: " + ex.Message, ex );
            }
        }

        /// <summary>
        /// Copies the six values read by SetupPage() into the document's default page setup;
        /// without an earlier SetupPage() call, they are the values of a new PageSetup.
        /// </summary>
        private void SetupPage( Document document )
        {
            document.DefaultPageSetup.PageHeight = PageSetup.PageHeight;
            document.DefaultPageSetup.PageWidth = PageSetup.PageWidth;
            document.DefaultPageSetup.LeftMargin = PageSetup.LeftMargin;
            document.DefaultPageSetup.RightMargin = PageSetup.RightMargin;
            document.DefaultPageSetup.BottomMargin = PageSetup.BottomMargin;
            document.DefaultPageSetup.TopMargin = PageSetup.TopMargin;
        }
        #endregion page setup
        #region Private properties

        private string FilePath
        {
            get
            {
                // Read from settings on every access, so a changed setting applies to the next
                // build.
                return Settings.Default.PrescriptionPdf;
            }
        }
        private PageSetup PageSetup
        {
            get;
            set;
        }
        private Patient Patient
        {
            get;
            set;
        }
        /// <summary>
        /// Set by BuildPdf and read by Fill and FillDrugs.
        /// </summary>
        private Prescription Prescription
        {
            get;
            set;
        }
        #endregion private properties
    }
}

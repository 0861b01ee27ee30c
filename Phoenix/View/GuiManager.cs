using log4net;
using Phoenix.Contracts;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Presenter.Interfaces.Interfaces;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Presenter.Interfaces.Searcher;
using Phoenix.Presenter.Management;
using Phoenix.Presenter.Search;
using Phoenix.Presenter.Search.Criterion;
using Phoenix.View.Administration;
using Phoenix.View.Input;
using Phoenix.View.Management;
using Phoenix.View.Search;
using StructureMap;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using WeifenLuo.WinFormsUI.Docking;

namespace Phoenix.View
{
    /// <summary>
    /// Gui Manager executing actions demanded by the user on the gui.
    /// </summary>
    public static class GuiManager
    {
        /// <summary>
        /// Initialize the structure map configuration.
        /// </summary>
        public static void Initialize()
        {
            // Each interface maps to one concrete presenter; Get<T> resolves through these
            // registrations, so it must run before any Get<T> call.
            ObjectFactory.Configure(delegate(ConfigurationExpression e)
            {
                #region Presenters

                e.For<IBmiManagerPresenter>()
                    .Add<BmiManagerBox>();
                e.For<IDoctorInputPresenter>()
                    .Add<DoctorInput>();
                e.For<IInsuranceInputPresenter>()
                    .Add<InsuranceInput>();
                e.For<IPracticeInputPresenter>()
                    .Add<PracticeInput>();
                e.For<IReputationInputPresenter>()
                    .Add<ReputationInput>();
                e.For<ISessionDisposer>()
                    .Add<SessionDisposerBox>();

                e.For<IDoctorTypeInputPresenter>()
                    .Add<DoctorTypeInput>();
                e.For<IMacroInputPresenter>()
                    .Add<MacroInput>();
                e.For<IKeywordInputPresenter>()
                    .Add<KeywordInput>();
                e.For<IRelationTypeInputPresenter>()
                    .Add<RelationTypeInput>();
                e.For<IMedicalCardTypeManagerPresenter>()
                    .Add<MedicalCardTypeManagerBox>();
                e.For<IRelationInputPresenter>()
                    .Add<RelationInput>();
                e.For<IFamilyManagerPresenter>()
                    .Add<FamilyManagerBox>();
                e.For<IPictureManagerPresenter>()
                    .Add<PictureManagerBox>();
                e.For<IDrugInputPresenter>()
                    .Add<DrugInput>();
                e.For<IDrugTypeInputPresenter>()
                    .Add<DrugTypeInput>();
                e.For<IPathologyInputPresenter>()
                    .Add<PathologyInput>();
                e.For<IPathologyTypeInputPresenter>()
                    .Add<PathologyTypeInput>();

                //Management
                #region Patient-MedicalCard

                e.For<IPatientManagerPresenter>()
                    .Add<PatientDisplayer>();
                e.For<IPrescriptionManagerPresenter>()
                    .Add<PrescriptionManagerBox>();
                e.For<IPathologiesHistoryPresenter>()
                    .Add<PathologiesHistoryManagerBox>();
                e.For<IMedicalCardManagerPresenter>()
                    .Add<MedicalCardManagerBox>();
                e.For<IPatientInserterPresenter>()
                    .Add<PatientInsertBox>();
                e.For<IPatientSearcher>()
                    .Add<PatientSearchBox>();
                e.For<IPrescriptionSearcher>()
                    .Add<PrescriptionSearchBox>();

                #endregion Patient-MedicalCard

                e.For<ISearchBox<Drug>>()
                    .Add<DrugSearchBox>();
                e.For<ISearchBox<Doctor>>()
                    .Add<DoctorSearchBox>();

                e.For<IAdministrationPresenter>()
                    .Add<AdministrationBox>();
                e.For<IPictureDisplayer>()
                    .Add<PictureViewer>();
                e.For<IUserInputPresenter>()
                    .Add<UserInput>();
                
                // Deleting a patient is resolved through this registration like any presenter.
                e.For<IDeleter<Patient>>()
                    .Add<PatientDeleter>();

                #endregion Presenters
            });
        }

        #region Properties

        [DebuggerStepThrough]
        public static T Get<T>()
        {
            // Every caller gets whatever the container builds for T; an unregistered T fails
            // inside StructureMap.
            return ObjectFactory.GetInstance<T>();
        }

        #endregion Properties

        #region Main methods

        public static void HandleError(string message, Exception ex, ILog logger)
        {
            // The error is logged with its exception before the user sees only the message text.
            logger.Error(message, ex);

            MessageBoxes.Error(message);
        }

        public static void HandleError(Exception ex, ILog logger)
        {
            // The exception's own message is both logged and shown to the user.
            HandleError(ex.Message, ex, logger);
        }

        /// <summary>
        /// Open de current directory where the exe is run.
        /// </summary>
        public static void OpenCurrentDirectory()
        {
            // Opens the process's current working directory, which is not necessarily the folder
            // holding the executable.
            Process.Start(Environment.CurrentDirectory);
        }

        public static void OpenLogDirectory()
        {
            // Failures are only logged; the user gets no message box from this method.
            ILog logger = LogManager.GetLogger(typeof(GuiManager));

            try
            {
                //Building the configFilePath
                string configFilePath = Path.GetDirectoryName(Application.ExecutablePath);
                // The log4net configuration is read from the folder of the executable, not from
                // the current directory.
                configFilePath = Path.Combine(configFilePath, "log4net.config");

                // Only the file element of the appender named FileAppender is used.
                string path = @"/log4net/appender[@name = ""FileAppender""]/file";
                string value = string.Empty;

                XPathDocument document;
                // DTDs are ignored and external resources are not resolved while reading the
                // configuration file.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(configFilePath, settings))
                {
                    document = new XPathDocument(reader);
                }
                XPathNavigator navigator = document.CreateNavigator();

                XPathExpression expression = navigator.Compile(path);
                XPathNodeIterator iterator = navigator.Select(expression);
                int countLoop = 0;
                while (iterator.MoveNext())
                {
                    // If more than one matching node exists, the method returns without opening
                    // anything.
                    if (countLoop++ > 0)
                        return;

                    value = iterator.Current.GetAttribute("value", navigator.NamespaceURI);
                }

                // The USERPROFILE token is expanded by hand because the configured path keeps it
                // literally, e.g. "${USERPROFILE}\Logs\app.log" becomes
                // "C:\Users\name\Logs\app.log".
                value = value.Replace("${USERPROFILE}", Environment.GetEnvironmentVariable("USERPROFILE"));
                // Everything from the last backslash on is cut off so the folder, not the log
                // file, is opened; with no match the empty value has no backslash and Remove
                // throws, which lands in the catch.
                value = value.Remove(value.LastIndexOf("\\"));
                Process.Start(value);
            }
            catch (Exception ex)
            {
                logger.Error("Impossible to open the log directory!", ex);
            }
        }

        #region Show methods

        /// <summary>
        /// Show a form using its base implementation method.
        /// This method is used with non Translatable forms.
        /// </summary>
        /// <param name="form">Form to show.</param>
        [DebuggerStepThrough]
        public static void Show(object form)
        {
            Assert.IsNotNull(form, "form");
            // The object must be a Form; the cast below relies on this check.
            Assert.IsType(form, typeof(Form));

            Form f = form as Form;

            f.Show();
        }

        /// <summary>
        /// Show a form using its base implementation method.
        /// This method is used with Translatable forms.
        /// </summary>
        /// <param name="form">Form to show.</param>
        /// <param name="dockPanel">Dock panel hosting the dock form</param>
        [DebuggerStepThrough]
        public static void Show(object form, DockPanel dockPanel)
        {
            Assert.IsNotNull(form, "form");
            // Docking requires a TranslateableForm, which is shown inside the given dock panel.
            Assert.IsType(form, typeof(TranslateableForm));

            TranslateableForm f = form as TranslateableForm;

            f.Show(dockPanel);
        }

        /// <summary>
        /// Show a form using its base implementation method in a specific position on screen.
        /// This method is used with Translatable forms.
        /// </summary>
        /// <param name="form">Form to show.</param>
        /// <param name="position">Position on screen.</param>
        [DebuggerStepThrough]
        public static void Show(object form, Position position)
        {
            Assert.IsNotNull(form, "form");
            Assert.IsType(form, typeof(TranslateableForm));

            TranslateableForm f = form as TranslateableForm;
            // The form is shown before it is moved, so it can appear briefly at its default place.
            Show(form);

            switch (position)
            {
                case Position.CenterToScreen: if (f != null) f.MoveToScreenCenter(); break;
                case Position.CenterToParent: if (f != null) f.MoveToParentCenter(); break;
                case Position.Default: break;
                // Any value outside the three known positions is treated as an assertion failure.
                default: Assert.FailsOnEnumeration(position); break;
            }
        }

        #endregion Show methods

        #region ShowDialog methods

        /// <summary>
        /// Show a form's dialog using its base implementation method.
        /// This method is used with non Translatable forms.
        /// </summary>
        /// <param name="form">Form that has to be displayed as a dialog</param>
        [DebuggerStepThrough]
        public static DialogResult ShowDialog(object form)
        {
            Assert.IsNotNull(form, "form");
            Assert.IsType(form, typeof(Form));

            Form f = form as Form;

            // Blocks until the dialog closes and returns how it was closed.
            return f.ShowDialog();
        }

        /// <summary>
        /// Show a form's dialog using its base implementation method in a specific position on screen.
        /// This method is used with Translatable forms.
        /// </summary>
        /// <param name="form">Form that has to be displayed as a dialog</param>
        /// <param name="position">Position on screen.</param>
        [DebuggerStepThrough]
        public static void ShowDialog(object form, Position position)
        {
            Assert.IsNotNull(form, "form");
            Assert.IsType(form, typeof(TranslateableForm));

            TranslateableForm f = form as TranslateableForm;
            // ShowDialog blocks, so the placement is set before it opens; the dialog result is
            // dropped.
            switch (position)
            {
                case Position.CenterToScreen: if (f != null) f.StartPosition = FormStartPosition.CenterScreen; break;
                case Position.CenterToParent: if (f != null) f.StartPosition = FormStartPosition.CenterParent; break;
                case Position.Default: break;
                default: Assert.FailsOnEnumeration(position); break;
            }

            ShowDialog(form);
        }

        #endregion ShowDialog methods

        /// <summary>
        /// Where Show and ShowDialog place a TranslateableForm; Default leaves the placement to the
        /// form.
        /// </summary>
        public enum Position
        {
            Default,
            CenterToScreen,
            CenterToParent
        }

        #endregion
    }
}

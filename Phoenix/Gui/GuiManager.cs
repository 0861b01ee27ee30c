using Phoenix.Contracts;
using Phoenix.Model.Bll.Interfaces;
using Phoenix.View;
using Phoenix.View.Interfaces;
using Phoenix.View.Management;
using Phoenix.View.Search;
using StructureMap;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.XPath;

namespace Phoenix.Gui {

    /// <summary>
    /// A class to store general use functions about the GUI.
    /// </summary>
    public static class GuiManager {

        #region Methods

        /// <summary>
        /// Configurates the service use.
        /// </summary>
        public static void Configure() {
            ObjectFactory.Configure(e => {
                e.For<IPatientManager>().Add<PatientManagerBox>();
                e.For<IBmiManager>().Add<BmiManagerBox>();
                e.For<IDoctorManager>().Add<DoctorManagerBox>();
                e.For<IPatientSearcher>().Add<PatientSearchBox>();
                e.For<IFamilyLinkDisplay>().Add<FamilyLinkDisplayBox>();
                e.For<IRelationTypeManager>().Add<Management.RelationTypeManagerBox>();
                e.For<IInsuranceManager>().Add<InsuranceManagerBox>();
                e.For<IPracticeManager>().Add<PracticeManagerBox>();
                e.For<IReputationManager>().Add<ReputationManagerBox>();
                e.For<IDoctorTypeManager>().Add<DoctorTypeManagerBox>();
                e.For<ISessionDisposer>().Add<SessionDisposerBox>();
                e.For<IMacroManager>().Add<Management.MacroManagerBox>();
                e.For<IKeywordManager>().Add<KeywordManagerBox>();
                e.For<IMedicalCardManager>().Add<Management.MedicalCardManagerBox>();
                e.For<IMedicalCardTypeManager>().Add<Management.MedicalCardTypeManagerBox>();
                e.For<IRelationManager>().Add<Management.RelationManagerBox>();
                e.For<IFamilyManager>().Add<Management.FamilyBox>();
            });
        }

        /// <summary>
        /// Gets the instance of the given type.
        /// </summary>
        /// <typeparam name="T">The type to request an instance.</typeparam>
        /// <returns>The instance of the given type.</returns>
        [DebuggerStepThrough]
        public static T Get<T>() {
            return ObjectFactory.GetInstance<T>();
        }

        /// <summary>
        /// Opens the current directory.
        /// </summary>
        public static void OpenCurrentDirectory() {
            // Process.Start on a folder path opens it in the Windows shell. This is the process
            // working directory, which is not always the executable's folder.
            Process.Start(Environment.CurrentDirectory);
        }

        /// <summary>
        /// Opens the log directory.
        /// </summary>
        public static void OpenLogDirectory() {
            var log = log4net.LogManager.GetLogger(typeof(GuiManager));
            try {
                // The first argument is the executable path, so "Phoenix.exe" gives
                // "Phoenix.exe.config".
                var configFile = Environment.GetCommandLineArgs()[0] + ".config";
                var xPath = @"/configuration/log4net/appender[@name = ""FileAppender""]/file";
                var logFile = string.Empty;

                XPathDocument xPathDoc = new XPathDocument(configFile);
                XPathNavigator xPathNav = xPathDoc.CreateNavigator();
                var xPathExp = xPathNav.Compile(xPath);
                var xPathNodes = xPathNav.Select(xPathExp);
                var cnt = 0;
                while (xPathNodes.MoveNext()) {
                    // If more than one FileAppender file node matches, the method returns without
                    // opening anything.
                    if (cnt++ > 0) return;
                    logFile = xPathNodes.Current.GetAttribute("value", xPathNav.NamespaceURI);
                }

                // Only the ${USERPROFILE} placeholder is expanded; any other placeholder stays as
                // literal text.
                logFile = logFile.Replace("${USERPROFILE}", Environment.GetEnvironmentVariable("USERPROFILE"));
                logFile = logFile.Remove(logFile.LastIndexOf(@"\"));

                Process.Start(logFile);
            } catch (Exception ex) {
                // Failures are only logged; the user sees nothing.
                log.Error("Impossible to open the log directory!", ex);
            }
        }

        /// <summary>
        /// Shows the given form.
        /// </summary>
        /// <param name="form">The form to show.</param>
        [DebuggerStepThrough]
        public static void Show(Form form) {
            // Rejects a null form. The hint points at a failed cast to Form, which yields null.
            Contract.RequiresNotNullArgument(form, "form", "Maybe you've made a wrong casting");

            // Non-modal: returns as soon as the form is shown.
            form.Show();
        }

        /// <summary>
        /// Shows the given form as a dialog.
        /// </summary>
        /// <param name="form">The form to show.</param>
        /// <returns>The dialog result of the form.</returns>
        [DebuggerStepThrough]
        public static DialogResult ShowDialog(Form form) {
            Contract.RequiresNotNullArgument(form, "form", "Maybe you've made a wrong casting");

            // Modal: blocks until the form closes.
            return form.ShowDialog();
        }

        #endregion Methods
    }
}

#region Directives

using System;
using System.Threading;
using System.Windows.Forms;
using Phoenix.Bll.Helpers;
using Phoenix.Log.Writer;
using Phoenix.Presenter.Helpers;
using Phoenix.Translation;

#endregion

namespace Phoenix.Main.Frame
{
    /// <summary>
    /// Classe qui implémente la fenêtre représentative du chargement du programme PHOENIX
    /// </summary>
    public partial class SplashScreen : Form
    {
        #region Private Attributes

        /// <summary>
        /// Logger de la classe
        /// </summary>
        private ILogger logger = LogManager.GetLogger(typeof(SplashScreen));

        /// <summary>
        /// Message de chargement
        /// </summary>
        private const string LoadMsg = "Loading{0}";

        /// <summary>
        /// Titre du logiciel
        /// </summary>
        private const string TitleMsg = "Phoenix BETA {0}";

        /// <summary>
        /// Thread de l'animation
        /// </summary>
        private Thread th_Animation;

        /// <summary>
        /// Thread du chargement
        /// </summary>
        private Thread th_Load;
        
        /// <summary>
        /// Flag indiquant si le thread est actif
        /// </summary>
        private bool alive = true;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructeur de la classe
        /// </summary>
        public SplashScreen()
        {
            InitializeComponent();
            this.th_Animation = new Thread(this.ThreadedAnimation);
            th_Animation.Name = "Waiting animation thread";
            this.th_Load = new Thread(this.ThreadLoad);
            th_Load.Name = "Loading process thread";
            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            lbl_Name.Text = String.Format(TitleMsg, version);
        } 
        #endregion

        #region Private Methods

        /// <summary>
        /// Fermeture de la Fenêtre de chargement
        /// </summary>
        private void CloseSplashScreen()
        {
            // Invoke moves the call to the UI thread, since Close must run on the thread that owns
            // the form.
            if (this.InvokeRequired)
            {
                Action d = new Action(this.CloseSplashScreen);
                this.Invoke(d);
                return;
            }

            this.Close();
        }
        
        /// <summary>
        /// Evénement déclenché au chargement de la fenêtre de chargement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SplashScreen_Load(object sender, EventArgs e)
        {
            // The threads start in Load, after the window handle exists, because Invoke needs that
            // handle.
            this.th_Animation.Start();
            this.th_Load.Start();
        }
        
        /// <summary>
        /// Incrémentation de la barre de progression
        /// </summary>
        /// <param name="step">Pas d'incrémentation</param>
        private void StepAnimation(int step)
        {
            // Only the thread that created the control may touch it, so calls from the animation
            // thread are passed to the UI thread. Invoke blocks until the step is done.
            if (this.InvokeRequired)
            {
                Action<int> d = this.StepAnimation;
                this.Invoke(d, step);
                return;
            }
            this.pb_ProgressBar.PerformStep();
        }        
        
        /// <summary>
        /// Thread de chargement de l'application
        /// </summary>
        private void ThreadLoad()
        {
                try
                {
                    SessionManager.Load();
                    // On a modal form, setting DialogResult ends ShowDialog with this value. OK
                    // means the session loaded.
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    alive = false;
                    logger.Error(ex.Message, ex);
                    MessageBoxes.Error(Translator.Translate("Impossible to load Phoenix Suite. For more information, check the logs!"));
                    // Cancel tells the caller that loading failed. The error box is shown before
                    // the form returns.
                    this.DialogResult = DialogResult.Cancel;
                }
                finally
                {
                    // Runs on both paths, so the animation loop always ends once loading ends.
                    alive = false;
                }
        }

        /// <summary>
        /// Thread d'animation du contrôle ProgressBar représentatif du chargement
        /// </summary>
        private void ThreadedAnimation()
        {
            int i = 0;
            // Loops until ThreadLoad clears alive on success or failure, adding one step every 100
            // ms. With Maximum 50 and Step 1, the bar is full after about 5 seconds and then stays
            // at Maximum.
            while (this.alive)
            {
                this.StepAnimation(i = i + 1);
                Thread.Sleep(100);
            }
        }

        #endregion

    }
}

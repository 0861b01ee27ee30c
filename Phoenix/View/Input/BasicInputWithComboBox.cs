/*
 * Provides a base dialog that edits one object through two bound text boxes and a combo box, then
 * inserts, updates or deletes it when the main button is pressed. A subclass passes the item and
 * its property names to the constructor, then overrides Insert, Update, Delete and ValidateData.
 * The Usage setting picks which of these the button runs. In insert mode, loading the form raises
 * Refreshed, and SetError or ClearError mark fields through a shared error provider.
 */
namespace Phoenix.View.Input
{
    using Phoenix.Helpers.Winforms;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using Phoenix.Contracts;
    using Phoenix.Helpers.Misc;
    using Phoenix.Presenter.Helpers;
    using Phoenix.Translation;

#pragma warning disable 109

    public partial class BasicInputWithComboBox : TranslateableForm
    {
        #region Fields

        private Usage usage;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// InitializeComponent must run first, because Usage, the label captions and Bind all touch
        /// controls it creates. The two names are properties of itemToManage that the text boxes
        /// bind to.
        /// </summary>
        protected BasicInputWithComboBox(object itemToManage, string dataMember1, string dataMember2)
        {
            this.Logger = log4net.LogManager.GetLogger(typeof(BasicInput));
            this.InitializeComponent();
            this.Usage = Usage.Insert;
            this.Text1 = Translator.Translate("Title:");
            this.Text2 = Translator.Translate("Remark");
            this.Text3 = Translator.Translate("Type:");
     
            this.Bind(itemToManage,dataMember1,dataMember2);
        }

        protected BasicInputWithComboBox(object itemToManage, string dataMember1, string dataMember2, string comboBoxMember)
            : this(itemToManage,dataMember1,dataMember2)
        {
            // The chained constructor has already bound the text boxes. This second Bind call
            // repeats that and also selects the combo entry matching the item's comboBoxMember
            // property.
            this.Bind(itemToManage,dataMember1,dataMember2,comboBoxMember);
        }

        /// <summary>
        /// Only creates the controls. Logger, captions, Usage and bindings are left unset.
        /// </summary>
        private BasicInputWithComboBox()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Public Events

        public event EventHandler Refreshed;

        #endregion

        #region Public Properties

        public string Text1
        {
            get
            {
                return this.lbl_Value1.Text;
            }

            set
            {
                this.lbl_Value1.Text = value;
            }
        }

        public string Text2
        {
            get
            {
                return this.lbl_Value2.Text;
            }

            set
            {
                this.lbl_Value2.Text = value;
            }
        }

        public string Text3
        {
            get
            {
                return this.lbl_Value3.Text;
            }

            set
            {
                this.lbl_Value3.Text = value;
            }
        }

        /// <summary>
        /// Stores the mode and relabels the main button to match it. An unknown value is kept but
        /// logged as a warning.
        /// </summary>
        public Usage Usage
        {
            get
            {
                return this.usage;
            }

            set
            {
                this.usage = value;
                switch (value) {
                    case Usage.Insert:
                        this.btn_Add.Text = Translator.Translate("Add");
                        break;
                    case Usage.Update:
                        this.btn_Add.Text = Translator.Translate("Update");
                        break;
                    case Usage.Delete:
                        this.btn_Add.Text = Translator.Translate("Delete");
                        // Delete mode locks every input so the item is only shown, not edited.
                        this.tb_Value1.ReadOnly = this.tb_Value2.ReadOnly = true;
                        this.cb_Value3.Enabled = false;
                        break;
                    default:
                        this.Logger.WarnFormat("Unexpected usage:'{0}'", value);
                        break;
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The object bound to the inputs. Only Bind sets it.
        /// </summary>
        protected object Item { get; private set; }

        protected object SelectedComboBoxItem {
            get
            {
                return this.cb_Value3.SelectedItem;
            }

            set
            {
                this.cb_Value3.SelectedItem = value;
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Replaces the item and rebinds each box's Text. Existing bindings are cleared first,
        /// because WinForms rejects a second binding on the same property. Edits then flow into the
        /// item's dataMember1 and dataMember2 properties.
        /// </summary>
        public virtual void Bind(object itemToManage, string dataMember1,string dataMember2)
        {
            this.Item = itemToManage;
            this.tb_Value1.DataBindings.Clear();
            this.tb_Value2.DataBindings.Clear();
            const string bindingName = "Text";
            this.tb_Value1.DataBindings.Add(bindingName,this.Item,dataMember1);
            this.tb_Value2.DataBindings.Add(bindingName,this.Item,dataMember2);
        }

        public virtual void Bind(object itemToManage, string dataMember1, string dataMember2, string comboBoxMember)
        {
            this.Bind(itemToManage, dataMember1, dataMember2);
        
            // Reads the property by name through reflection. comboBoxMember must name a public
            // property of the item's runtime type. For example, with "Type" on a Drug, the combo
            // selects that drug's current type.
            var comboBoxProperty = itemToManage.GetType(). GetProperty(comboBoxMember);
            object value = comboBoxProperty.GetValue(itemToManage, null);
            this.cb_Value3.SelectedItem = value;
        }

        public void ClearError()
        {
            // Removes every error mark set by SetError.
            this.ep_Error.Clear();
        }

        /// <summary>
        /// dataMember is the property of each list element that the combo displays as text.
        /// </summary>
        public void SetDataSource(object dataSource,string dataMember)
        {
            this.cb_Value3.DataSource = dataSource;
            this.cb_Value3.DisplayMember = dataMember;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Insert, Update and Delete log and throw here, so a subclass that allows a mode must
        /// override the matching method.
        /// </summary>
        protected virtual void Delete(object itemToManage)
        {
            var ex = new NotImplementedException("Please implement this method in the child class");
            this.Logger.Error(ex);
            throw ex; 
        }

        /// <summary>
        /// Runs from the Load handler in insert mode only. By default it raises Refreshed.
        /// </summary>
        protected virtual void FormLoading()
        {
            this.OnRefreshed();
        }

        protected virtual void Insert(object itemToManage)
        {
            var ex = new NotImplementedException("Please implement this method in the child class");
            this.Logger.Error(ex);
            throw ex; 
        }

        protected void OnRefreshed()
        {
            this.Refreshed.Raise(this);
        }

        protected virtual void RefreshData()
        {
        }

        /// <summary>
        /// Maps On to its input control and shows message beside it. Value1 goes to the first text
        /// box, Value2 to the multiline box and Value3 to the combo box.
        /// </summary>
        protected void SetError(On onValue, string message)
        {
            Control ctrl = new Control();
            switch(onValue)

            {
                case On.Value1:
                    ctrl = this.tb_Value1;
                    break;
                case On.Value2:
                    ctrl = this.tb_Value2;
                    break;
                case On.Value3:
                    ctrl = this.cb_Value3;
                    break;
                default:
                    Assert.FailsOnEnumeration(onValue);
                    break;
            }
            this.ep_Error.SetError(ctrl, message);
        }

        protected virtual void Update(object itemToManage)
        {
            var ex = new NotImplementedException("Please implement this method in the child class");
            this.Logger.Error(ex);
            throw ex;
        }

        /// <summary>
        /// btn_Add_Click acts only when this returns true. The default accepts everything.
        /// </summary>
        protected virtual bool ValidateData()
        {
            return true;
        }

        private void BasicInputWithComboBox_Load(object sender, EventArgs e)
        {
            this.tb_Value1.Select();
            // Update and delete dialogs do not run FormLoading, so Refreshed is not raised on load
            // for them.
            if (this.Usage == Usage.Insert) 
            {
                this.FormLoading();
            }
            
        }

        /// <summary>
        /// Each mode validates first and then runs its operation. The dialog closes with OK only
        /// after that operation returns. Failed validation or a thrown exception leaves the form
        /// open.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            switch (this.Usage) 
            {
                case Usage.Insert:
                    if (this.ValidateData()) {
                        this.Insert(this.Item);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
        
                case Usage.Update:
                    if (this.ValidateData()) {
                        this.Update(this.Item);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
  
                case Usage.Delete:
                    if (this.ValidateData()) {
                        this.Delete(this.Item);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
                default:
                    Assert.FailsOnEnumeration(this.Usage);
                    break;
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closes with Cancel without calling any Insert, Update or Delete.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        /// <summary>
        /// Names the three inputs that SetError can mark.
        /// </summary>
        protected enum On
        {
            Value1,
            Value2,
            Value3
        }
    }

#pragma warning restore 109
}

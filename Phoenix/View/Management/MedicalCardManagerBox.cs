using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Core.Management;
using Phoenix.Presenter.Interfaces;
using Phoenix.Translation;
using Phoenix.View.Input;

namespace Phoenix.View.Management
{
    /// <summary>
    /// Shows the medical cards of the session's patient. The selected card's title, type and text
    /// are edited in place on the card; Save raises Updated and the model stores the patient.
    /// Macros are inserted at the caret of the text.
    /// </summary>
    public partial class MedicalCardManagerBox : TranslateableForm, IMedicalCardManagerPresenter
    {
        #region Fields

        private readonly MedicalCardModel model;

        private Patient patient;
        private MedicalCard selectedCard;
        private IList<Macro> macros = new List<Macro>();
        private IList<MedicalCardType> medicalCardTypes = new List<MedicalCardType>();

        /// <summary>
        /// True while the controls are filled from the cards, so that their change events do not
        /// write back into the selected card.
        /// </summary>
        private bool loading;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MedicalCardManagerBox"/> class.
        /// </summary>
        public MedicalCardManagerBox()
        {
            InitializeComponent();
            TranslateForm();

            // The model receives this form as its presenter and subscribes to its events.
            model = new MedicalCardModel(this);

            ShowCard(null);
            RefreshMacros();
        }

        #endregion Constructors

        #region IMedicalCardManagerPresenter Members

        /// <summary>
        /// Raised by RefreshData; the model then sets MedicalCardTypes and Macros.
        /// </summary>
        public event EventHandler Refreshed;

        /// <summary>
        /// Raised with a new type; the model stores it and refreshes the types.
        /// </summary>
        public event EventHandler<EventArgs<MedicalCardType>> TypeCreated;

        /// <summary>
        /// Raised with a type to delete; the cards of that type are left without a type.
        /// </summary>
        public event EventHandler<EventArgs<MedicalCardType>> TypeRemoved;

        /// <summary>
        /// Raised with a renamed type; the model stores it and refreshes the types.
        /// </summary>
        public event EventHandler<EventArgs<MedicalCardType>> TypeUpdated;

        /// <summary>
        /// Raised when the cards of the patient have changed; the model stores the patient.
        /// </summary>
        public event EventHandler Updated;

        public string Description
        {
            get { return "Medical cards"; }
        }

        public IconValue IconValue
        {
            get { return IconValue.MedicalCard; }
        }

        /// <summary>
        /// Assigning the macros rebuilds the macro menu at once.
        /// </summary>
        public IList<Macro> Macros
        {
            get { return macros; }
            set
            {
                macros = value ?? new List<Macro>();
                RefreshMacros();
            }
        }

        /// <summary>
        /// Assigning the types rebuilds the whole view, since a renamed or deleted type changes
        /// the type column of the cards.
        /// </summary>
        public IList<MedicalCardType> MedicalCardTypes
        {
            get { return medicalCardTypes; }
            set
            {
                medicalCardTypes = value ?? new List<MedicalCardType>();
                RefreshGui();
            }
        }

        /// <summary>
        /// Setting the patient clears the selection and rebuilds the list of cards.
        /// </summary>
        public Patient Patient
        {
            get { return patient; }
            set
            {
                patient = value;
                selectedCard = null;
                RefreshGui();
            }
        }

        /// <summary>
        /// Only raises Refreshed; the view is rebuilt when the model sets the types.
        /// </summary>
        public void RefreshData()
        {
            Refreshed.Raise(this);
        }

        /// <summary>
        /// Rebuilds the type list and the list of cards from Patient.MedicalCards, and shows the
        /// selected card again when the patient still has it.
        /// </summary>
        public void RefreshGui()
        {
            loading = true;

            cb_Type.BeginUpdate();
            cb_Type.Items.Clear();
            foreach (MedicalCardType type in medicalCardTypes)
            {
                cb_Type.Items.Add(type);
            }
            cb_Type.EndUpdate();

            lv_Cards.BeginUpdate();
            lv_Cards.Items.Clear();

            if (Patient != null)
            {
                foreach (MedicalCard card in Patient.MedicalCards)
                {
                    Assert.IsNotNull(card, "card", "The medical card to display shouldn't be null");

                    ListViewItem lvi = new ListViewItem(card.Title);
                    lvi.SubItems.Add(TypeTitle(card.Type));
                    lvi.Tag = card;
                    lv_Cards.Items.Add(lvi);

                    if (card == selectedCard)
                    {
                        lvi.Selected = true;
                    }
                }
            }

            lv_Cards.EndUpdate();
            loading = false;

            bool stillThere = Patient != null && selectedCard != null && Patient.MedicalCards.Contains(selectedCard);
            ShowCard(stillThere ? selectedCard : null);
        }

        /// <summary>
        /// OnClosing is raised by hand with a fresh CancelEventArgs before Close; its Cancel flag
        /// is not read afterwards.
        /// </summary>
        public void ShutDown()
        {
            OnClosing(new CancelEventArgs());
            Close();
        }

        #endregion IMedicalCardManagerPresenter Members

        #region Private methods

        /// <summary>
        /// Adds an empty card to the patient and selects it; it is stored with the next save.
        /// </summary>
        private void AddCard()
        {
            if (Patient == null)
            {
                return;
            }

            MedicalCard card = new MedicalCard
            {
                Title = Translator.Translate("New medical card"),
                Type = medicalCardTypes.FirstOrDefault()
            };

            Patient.MedicalCards.Add(card);
            selectedCard = card;
            RefreshGui();

            tb_Title.Focus();
            tb_Title.SelectAll();
        }

        /// <summary>
        /// Asks for the title of a new type and raises TypeCreated with it.
        /// </summary>
        private void CreateType()
        {
            string title = AskTypeTitle(Translator.Translate("New medical card type"), string.Empty);
            if (title == null)
            {
                return;
            }

            RaiseTypeEvent(TypeCreated, new MedicalCardType { Title = title });
        }

        /// <summary>
        /// Shows a one-line input with the title; returns the trimmed title, or null when the
        /// user cancelled or left it empty.
        /// </summary>
        private string AskTypeTitle(string caption, string title)
        {
            using (TextBoxInput input = new TextBoxInput(caption) { Value = title })
            {
                if (input.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }

                string value = (input.Value ?? string.Empty).Trim();
                if (value.Length == 0)
                {
                    MessageBoxes.Exclamation(Translator.Translate("The type should have a title."));
                    return null;
                }

                return value;
            }
        }

        /// <summary>
        /// Asks for a confirmation, removes the selected card from the patient and raises
        /// Updated so that the removal is stored.
        /// </summary>
        private void DeleteSelectedCard()
        {
            MedicalCard card = selectedCard;
            if (card == null || Patient == null)
            {
                return;
            }

            // Only an explicit Yes deletes.
            DialogResult result = MessageBoxes.Question(Translator.Translate("Do you want to delete the medical card '{0}'?", card.Title));
            if (result != DialogResult.Yes)
            {
                return;
            }

            Patient.MedicalCards.Remove(card);
            selectedCard = null;

            Save();
            RefreshGui();
        }

        /// <summary>
        /// Asks for a confirmation and raises TypeRemoved with the type of the selected card.
        /// </summary>
        private void DeleteSelectedType()
        {
            MedicalCardType type = cb_Type.SelectedItem as MedicalCardType;
            if (type == null)
            {
                return;
            }

            DialogResult result = MessageBoxes.Question(Translator.Translate(
                "Do you want to delete the type '{0}'? The medical cards of this type will be left without a type.", type.Title));
            if (result != DialogResult.Yes)
            {
                return;
            }

            RaiseTypeEvent(TypeRemoved, type);
        }

        /// <summary>
        /// Replaces the tags of the predefined values by the patient's values, e.g. "$FirstName$"
        /// by the patient's first name.
        /// </summary>
        private string ExpandTags(string text)
        {
            if (string.IsNullOrEmpty(text) || Patient == null)
            {
                return text ?? string.Empty;
            }

            return text
                .Replace(Macro.GetTag(Macro.Predifined.FirstName), Patient.FirstName)
                .Replace(Macro.GetTag(Macro.Predifined.LastName), Patient.LastName)
                .Replace(Macro.GetTag(Macro.Predifined.Today), DateTime.Today.ToShortDateString());
        }

        /// <summary>
        /// Inserts the macro's text at the caret of the card's text, replacing the selected text.
        /// </summary>
        private void InsertMacro(Macro macro)
        {
            if (macro == null || selectedCard == null)
            {
                return;
            }

            tb_Text.SelectedText = ExpandTags(macro.Text);
            tb_Text.Focus();
        }

        /// <summary>
        /// Raises a type event; the model stores the change and sets the types again, which
        /// rebuilds the view.
        /// </summary>
        private void RaiseTypeEvent(EventHandler<EventArgs<MedicalCardType>> handler, MedicalCardType type)
        {
            try
            {
                handler.Raise(this, new EventArgs<MedicalCardType>(type));
            }
            catch (Exception ex)
            {
                GuiManager.HandleError(Translator.Translate("Impossible to save the medical card type."), ex, Logger);
            }
        }

        private void RefreshMacros()
        {
            tsddb_Macros.DropDownItems.Clear();

            foreach (Macro macro in macros)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(macro.Title);
                item.Tag = macro;
                item.ToolTipText = macro.Text;
                item.Click += tsmi_Macro_Click;
                tsddb_Macros.DropDownItems.Add(item);
            }

            if (macros.Count == 0)
            {
                tsddb_Macros.DropDownItems.Add(new ToolStripMenuItem(Translator.Translate("No macro")) { Enabled = false });
            }
        }

        /// <summary>
        /// Asks for the new title of the selected card's type and raises TypeUpdated with it.
        /// </summary>
        private void RenameSelectedType()
        {
            MedicalCardType type = cb_Type.SelectedItem as MedicalCardType;
            if (type == null)
            {
                return;
            }

            string title = AskTypeTitle(Translator.Translate("Rename the type '{0}'", type.Title), type.Title);
            if (title == null || title == type.Title)
            {
                return;
            }

            type.Title = title;
            RaiseTypeEvent(TypeUpdated, type);
        }

        /// <summary>
        /// Raises Updated so that the model stores the patient with its cards.
        /// </summary>
        private void Save()
        {
            var cursor = new CursorSnapshot();
            cursor.Set(Cursors.WaitCursor);

            try
            {
                Updated.Raise(this);
            }
            catch (Exception ex)
            {
                GuiManager.HandleError(Translator.Translate("Impossible to save the medical cards."), ex, Logger);
            }
            finally
            {
                cursor.Rollback();
            }
        }

        /// <summary>
        /// Fills the editors with the card, or empties and locks them for null.
        /// </summary>
        private void ShowCard(MedicalCard card)
        {
            loading = true;
            selectedCard = card;

            bool enabled = card != null;

            tb_Title.Text = enabled ? card.Title : string.Empty;
            tb_Text.Text = enabled ? card.Remark : string.Empty;
            cb_Type.SelectedItem = null;
            if (enabled && card.Type != null)
            {
                // The type is found by ID, since the card and the list may hold different
                // instances of the same type.
                cb_Type.SelectedItem = medicalCardTypes.FirstOrDefault(type => type == card.Type || (type.ID != 0 && type.ID == card.Type.ID));
            }

            tb_Title.Enabled = tb_Text.Enabled = cb_Type.Enabled = enabled;
            tsb_Delete.Enabled = tsddb_Macros.Enabled = enabled;

            loading = false;
        }

        private static string TypeTitle(MedicalCardType type)
        {
            return type == null ? string.Empty : type.Title;
        }

        /// <summary>
        /// The list item showing the selected card, or null.
        /// </summary>
        private ListViewItem SelectedItem
        {
            get
            {
                foreach (ListViewItem lvi in lv_Cards.Items)
                {
                    if (lvi.Tag == selectedCard)
                    {
                        return lvi;
                    }
                }
                return null;
            }
        }

        #endregion Private methods

        #region Event handlers

        /// <summary>
        /// The edits go straight into the selected card; they are stored with the next save.
        /// </summary>
        private void cb_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading || selectedCard == null)
            {
                return;
            }

            selectedCard.Type = cb_Type.SelectedItem as MedicalCardType;

            ListViewItem lvi = SelectedItem;
            if (lvi != null)
            {
                lvi.SubItems[1].Text = TypeTitle(selectedCard.Type);
            }
        }

        private void lv_Cards_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedCard();
            }
            else if (e.KeyCode == Keys.Insert)
            {
                AddCard();
            }
        }

        private void lv_Cards_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
            {
                return;
            }

            ShowCard(lv_Cards.SelectedItems.Count == 0 ? null : lv_Cards.SelectedItems[0].Tag as MedicalCard);
        }

        private void MedicalCardManagerBox_Load(object sender, EventArgs e)
        {
            Assert.IsNotNull(Patient, "Patient", "The medical card manager should have a patient linked to it.");
            Text = Translator.Translate("Medical cards of {0}", Patient);

            RefreshData();
        }

        private void tb_Text_TextChanged(object sender, EventArgs e)
        {
            if (loading || selectedCard == null)
            {
                return;
            }

            selectedCard.Remark = tb_Text.Text;
        }

        private void tb_Title_TextChanged(object sender, EventArgs e)
        {
            if (loading || selectedCard == null)
            {
                return;
            }

            selectedCard.Title = tb_Title.Text;

            ListViewItem lvi = SelectedItem;
            if (lvi != null)
            {
                lvi.Text = selectedCard.Title;
            }
        }

        private void tsb_Delete_Click(object sender, EventArgs e)
        {
            DeleteSelectedCard();
        }

        private void tsb_New_Click(object sender, EventArgs e)
        {
            AddCard();
        }

        private void tsb_Save_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Rename and delete act on the type chosen for the selected card.
        /// </summary>
        private void tsddb_Types_DropDownOpening(object sender, EventArgs e)
        {
            bool typeSelected = cb_Type.SelectedItem is MedicalCardType;
            tsmi_RenameType.Enabled = typeSelected;
            tsmi_DeleteType.Enabled = typeSelected;
        }

        private void tsmi_DeleteType_Click(object sender, EventArgs e)
        {
            DeleteSelectedType();
        }

        private void tsmi_Macro_Click(object sender, EventArgs e)
        {
            InsertMacro(((ToolStripItem)sender).Tag as Macro);
        }

        private void tsmi_NewType_Click(object sender, EventArgs e)
        {
            CreateType();
        }

        private void tsmi_RenameType_Click(object sender, EventArgs e)
        {
            RenameSelectedType();
        }

        #endregion Event handlers
    }
}

/*
 * A form control for editing a practice's name, phone and address. Setting ItemToManage copies a
 * Practice into the text boxes and the address control, and reading it copies the edited fields
 * back into that same Practice object. Callers can flag an empty name through an ErrorProvider.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Management.Controls;
using Phoenix.View.Helpers;

namespace Phoenix.View.Management.Controls
{
  public class PracticeManagerControl : UserControl
  {
    private System.Windows.Forms.TableLayoutPanel tlp_General;
    private System.Windows.Forms.Label lbl_Name;
    private System.Windows.Forms.Label lbl_Phone;
    private AddressControl ac_Address;
    private System.Windows.Forms.TextBox tb_Name;
    private System.Windows.Forms.TextBox tb_Phone;
    private System.Windows.Forms.ErrorProvider ep_Error;
    private IContainer components = null;

    /// <summary>
    /// Starts as a new Practice so ItemToManage can be read before any value has been set.
    /// </summary>
    private Practice practice = new Practice();
    private Usage usage;

    public PracticeManagerControl()
    {
      InitializeComponent();
    }
    
    public Practice ItemToManage
    {
      get
      {
        // Overwrites the held instance's fields and returns it, so the object the caller passed in
        // earlier is changed rather than copied.
        practice.Address = ac_Address.Address;
        practice.Phone = tb_Phone.Text;
        practice.Title = tb_Name.Text;
        return practice;
      }
      set
      {
        practice = value;
        ac_Address.Address = value.Address;
        tb_Name.Text = value.Title;
        tb_Phone.Text = value.Phone;
      }
    }

    public Usage Usage
    {
      get => usage;
      set => usage = value;
    }

    #region Error Handling

    /// <summary>
    /// Sets an error message at the textbox for entering the name of the practice.
    /// </summary>
    /// <param name="msg">The error message.</param>
    public void SetEmptyNameError(string msg)
    { ep_Error.SetError(tb_Name, msg); }

    #endregion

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
    /// Rows 0 and 4 take 50% each and centre the fixed-height name, phone and address rows
    /// vertically; the address control spans all three columns.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Phoenix.Model.Bll.Domain.Address address1 = new Phoenix.Model.Bll.Domain.Address();
      this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
      this.lbl_Name = new System.Windows.Forms.Label();
      this.lbl_Phone = new System.Windows.Forms.Label();
      this.ac_Address = new Phoenix.Presenter.Management.Controls.AddressControl();
      this.tb_Name = new System.Windows.Forms.TextBox();
      this.tb_Phone = new System.Windows.Forms.TextBox();
      this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
      this.tlp_General.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
      this.SuspendLayout();
      // 
      // tlp_General
      // 
      this.tlp_General.ColumnCount = 3;
      this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
      this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tlp_General.Controls.Add(this.lbl_Name, 0, 1);
      this.tlp_General.Controls.Add(this.lbl_Phone, 0, 2);
      this.tlp_General.Controls.Add(this.ac_Address, 0, 3);
      this.tlp_General.Controls.Add(this.tb_Name, 1, 1);
      this.tlp_General.Controls.Add(this.tb_Phone, 1, 2);
      this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlp_General.Location = new System.Drawing.Point(0, 0);
      this.tlp_General.Name = "tlp_General";
      this.tlp_General.RowCount = 5;
      this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
      this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
      this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 155F));
      this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlp_General.Size = new System.Drawing.Size(403, 255);
      this.tlp_General.TabIndex = 0;
      // 
      // lbl_Name
      // 
      this.lbl_Name.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbl_Name.Location = new System.Drawing.Point(3, 24);
      this.lbl_Name.Name = "lbl_Name";
      this.lbl_Name.Size = new System.Drawing.Size(109, 26);
      this.lbl_Name.TabIndex = 0;
      this.lbl_Name.Text = "Name:";
      this.lbl_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lbl_Phone
      // 
      this.lbl_Phone.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lbl_Phone.Location = new System.Drawing.Point(3, 50);
      this.lbl_Phone.Name = "lbl_Phone";
      this.lbl_Phone.Size = new System.Drawing.Size(109, 26);
      this.lbl_Phone.TabIndex = 2;
      this.lbl_Phone.Text = "Phone:";
      this.lbl_Phone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ac_Address
      // 
      address1.BoxNumber = "";
      address1.City = "";
      address1.PostalCode = "";
      address1.Street = "";
      address1.StreetNumber = "";
      this.ac_Address.Address = address1;
      this.tlp_General.SetColumnSpan(this.ac_Address, 3);
      this.ac_Address.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ac_Address.Location = new System.Drawing.Point(3, 79);
      this.ac_Address.Name = "ac_Address";
      this.ac_Address.Size = new System.Drawing.Size(397, 149);
      this.ac_Address.TabIndex = 4;
      // 
      // tb_Name
      // 
      this.tb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tb_Name.Location = new System.Drawing.Point(118, 27);
      this.tb_Name.Name = "tb_Name";
      this.tb_Name.Size = new System.Drawing.Size(262, 20);
      this.tb_Name.TabIndex = 1;
      // 
      // tb_Phone
      // 
      this.tb_Phone.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tb_Phone.Location = new System.Drawing.Point(118, 53);
      this.tb_Phone.Name = "tb_Phone";
      this.tb_Phone.Size = new System.Drawing.Size(262, 20);
      this.tb_Phone.TabIndex = 3;
      // 
      // ep_Error
      // 
      this.ep_Error.ContainerControl = this;
      // 
      // PracticeManagerControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tlp_General);
      this.Name = "PracticeManagerControl";
      this.Size = new System.Drawing.Size(403, 255);
      this.tlp_General.ResumeLayout(false);
      this.tlp_General.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}

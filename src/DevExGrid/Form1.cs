/*
 * Shows customer records in a DevExpress grid on a StrataFrame form. InitializeComponent builds a
 * chain from the grid's single view, whose sixteen columns bind by FieldName, through a
 * BusinessBindingSource to a CustomersBO, which is also the form's primary business object. The
 * constructor must build that chain before calling FillTop100, so that the loaded rows reach the
 * grid.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.UI.Windows.Forms;

namespace DevExGrid
{
    public class Form1 : StandardForm
    {
        private IContainer components = null;

        public Form1()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent because customersBO1 is created there and would
            // still be null before it.
            this.customersBO1.FillTop100();
        }

        protected override void Dispose(bool disposing)
        {
            // The binding source and business object were both given this container when they were
            // constructed. components is null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcust_pk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_Company = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_Prefix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_FirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_MiddleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_LastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_Suffix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_Address1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_Address2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_City = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_State = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_Postal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_Country = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_Created = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_Version = new DevExpress.XtraGrid.Columns.GridColumn();
            this.businessBindingSource1 = new MicroFour.StrataFrame.Business.BusinessBindingSource(this.components);
            this.customersBO1 = new DevExGrid.CustomersBO(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.businessBindingSource1;
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(653, 415);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // businessBindingSource1
            // 
            this.businessBindingSource1.BusinessObject = this.customersBO1;
            this.businessBindingSource1.ParentForm = this;
            // 
            // customersBO1
            // 
            this.customersBO1.ParentContainer = this;
            this.customersBO1.SynchronizingObject = this;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcust_pk,
            this.colcust_Company,
            this.colcust_Prefix,
            this.colcust_FirstName,
            this.colcust_MiddleName,
            this.colcust_LastName,
            this.colcust_Suffix,
            this.colcust_Address1,
            this.colcust_Address2,
            this.colcust_City,
            this.colcust_State,
            this.colcust_Postal,
            this.colcust_Country,
            this.colcust_Email,
            this.colcust_Created,
            this.colcust_Version});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colcust_pk
            // 
            this.colcust_pk.Caption = "cust_pk";
            this.colcust_pk.FieldName = "cust_pk";
            this.colcust_pk.Name = "colcust_pk";
            this.colcust_pk.Visible = true;
            this.colcust_pk.VisibleIndex = 0;
            // 
            // colcust_Company
            // 
            this.colcust_Company.Caption = "cust_Company";
            this.colcust_Company.FieldName = "cust_Company";
            this.colcust_Company.Name = "colcust_Company";
            this.colcust_Company.Visible = true;
            this.colcust_Company.VisibleIndex = 1;
            // 
            // colcust_Prefix
            // 
            this.colcust_Prefix.Caption = "cust_Prefix";
            this.colcust_Prefix.FieldName = "cust_Prefix";
            this.colcust_Prefix.Name = "colcust_Prefix";
            this.colcust_Prefix.Visible = true;
            this.colcust_Prefix.VisibleIndex = 2;
            // 
            // colcust_FirstName
            // 
            this.colcust_FirstName.Caption = "cust_FirstName";
            this.colcust_FirstName.FieldName = "cust_FirstName";
            this.colcust_FirstName.Name = "colcust_FirstName";
            this.colcust_FirstName.Visible = true;
            this.colcust_FirstName.VisibleIndex = 3;
            // 
            // colcust_MiddleName
            // 
            this.colcust_MiddleName.Caption = "cust_MiddleName";
            this.colcust_MiddleName.FieldName = "cust_MiddleName";
            this.colcust_MiddleName.Name = "colcust_MiddleName";
            this.colcust_MiddleName.Visible = true;
            this.colcust_MiddleName.VisibleIndex = 4;
            // 
            // colcust_LastName
            // 
            this.colcust_LastName.Caption = "cust_LastName";
            this.colcust_LastName.FieldName = "cust_LastName";
            this.colcust_LastName.Name = "colcust_LastName";
            this.colcust_LastName.Visible = true;
            this.colcust_LastName.VisibleIndex = 5;
            // 
            // colcust_Suffix
            // 
            this.colcust_Suffix.Caption = "cust_Suffix";
            this.colcust_Suffix.FieldName = "cust_Suffix";
            this.colcust_Suffix.Name = "colcust_Suffix";
            this.colcust_Suffix.Visible = true;
            this.colcust_Suffix.VisibleIndex = 6;
            // 
            // colcust_Address1
            // 
            this.colcust_Address1.Caption = "cust_Address1";
            this.colcust_Address1.FieldName = "cust_Address1";
            this.colcust_Address1.Name = "colcust_Address1";
            this.colcust_Address1.Visible = true;
            this.colcust_Address1.VisibleIndex = 7;
            // 
            // colcust_Address2
            // 
            this.colcust_Address2.Caption = "cust_Address2";
            this.colcust_Address2.FieldName = "cust_Address2";
            this.colcust_Address2.Name = "colcust_Address2";
            this.colcust_Address2.Visible = true;
            this.colcust_Address2.VisibleIndex = 8;
            // 
            // colcust_City
            // 
            this.colcust_City.Caption = "cust_City";
            this.colcust_City.FieldName = "cust_City";
            this.colcust_City.Name = "colcust_City";
            this.colcust_City.Visible = true;
            this.colcust_City.VisibleIndex = 9;
            // 
            // colcust_State
            // 
            this.colcust_State.Caption = "cust_State";
            this.colcust_State.FieldName = "cust_State";
            this.colcust_State.Name = "colcust_State";
            this.colcust_State.Visible = true;
            this.colcust_State.VisibleIndex = 10;
            // 
            // colcust_Postal
            // 
            this.colcust_Postal.Caption = "cust_Postal";
            this.colcust_Postal.FieldName = "cust_Postal";
            this.colcust_Postal.Name = "colcust_Postal";
            this.colcust_Postal.Visible = true;
            this.colcust_Postal.VisibleIndex = 11;
            // 
            // colcust_Country
            // 
            this.colcust_Country.Caption = "cust_Country";
            this.colcust_Country.FieldName = "cust_Country";
            this.colcust_Country.Name = "colcust_Country";
            this.colcust_Country.Visible = true;
            this.colcust_Country.VisibleIndex = 12;
            // 
            // colcust_Email
            // 
            this.colcust_Email.Caption = "cust_Email";
            this.colcust_Email.FieldName = "cust_Email";
            this.colcust_Email.Name = "colcust_Email";
            this.colcust_Email.Visible = true;
            this.colcust_Email.VisibleIndex = 13;
            // 
            // colcust_Created
            // 
            this.colcust_Created.Caption = "cust_Created";
            this.colcust_Created.FieldName = "cust_Created";
            this.colcust_Created.Name = "colcust_Created";
            this.colcust_Created.Visible = true;
            this.colcust_Created.VisibleIndex = 14;
            // 
            // colcust_Version
            // 
            this.colcust_Version.Caption = "cust_Version";
            this.colcust_Version.FieldName = "cust_Version";
            this.colcust_Version.Name = "colcust_Version";
            this.colcust_Version.Visible = true;
            this.colcust_Version.VisibleIndex = 15;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 521);
            this.Controls.Add(this.gridControl1);
            this.Name = "Form1";
            this.PrimaryBusinessObject = this.customersBO1;
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private CustomersBO customersBO1;
        private MicroFour.StrataFrame.Business.BusinessBindingSource businessBindingSource1;
        /// <summary>
        /// Each column's FieldName must match a property the binding source exposes. The grid shows
        /// the columns in VisibleIndex order, from 0 to 15.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colcust_pk;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_Company;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_Prefix;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_FirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_MiddleName;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_LastName;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_Suffix;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_Address1;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_Address2;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_City;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_State;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_Postal;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_Country;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_Email;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_Created;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_Version;
    }
}

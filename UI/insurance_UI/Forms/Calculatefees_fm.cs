/*
 * Totals collected commission per sales agent from the paid instalments the caller hands in,
 * showing one grid row per agent and a grand total below. The list is copied once in the
 * constructor and only read afterwards, when the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using DATA;
using UI.usercontrol;

namespace UI.form
{
    /// <summary>
    /// محاسبه کارمزد هر نماینده فروش از اقساط وصول شده
    /// </summary>
    public class Calculatefees_fm : RadForm
    {
        List<WageDATA> paidWages = null;
        private DataGridView gvFees;
        private DataGridViewTextBoxColumn colAgentName;
        private DataGridViewTextBoxColumn colCount;
        private DataGridViewTextBoxColumn colSumWage;
        private Panel panel1;
        private RadLabel lblSum;
        private MyButton btnExit;
        private System.ComponentModel.IContainer components = null;

        public Calculatefees_fm()
            : this(new List<WageDATA>())
        {
        }

        public Calculatefees_fm(IEnumerable<WageDATA> paidWages)
        {
            InitializeComponent();
            this.paidWages = paidWages.ToList();
        }

        private void Calculatefees_fm_Load(object sender, EventArgs e)
        {
            // هر نماینده فروش یک سطر با جمع کارمزدهای وصول شده اش
            var fees = (from w in paidWages
                        group w by w.Agent_Name into g
                        select new { Agent_Name = g.Key, Count = g.Count(), SumWage = g.Sum(s => s.Wage) }).ToList();
            // Columns bind by DataPropertyName, so the anonymous property names must stay
            // Agent_Name, Count and SumWage; e.g. wages of 100, 200 and 50 for one agent give a
            // row with Count 3 and SumWage 350.
            gvFees.DataSource = fees;
            // Sums every instalment directly rather than the grid rows; an empty list shows 0.
            lblSum.Text = "جمع کل کارمزد : " + paidWages.Sum(s => s.Wage).ToString("#,0.##");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gvFees = new DataGridView();
            this.colAgentName = new DataGridViewTextBoxColumn();
            this.colCount = new DataGridViewTextBoxColumn();
            this.colSumWage = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.lblSum = new RadLabel();
            this.btnExit = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.gvFees)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvFees
            // 
            this.gvFees.AllowUserToAddRows = false;
            this.gvFees.AllowUserToDeleteRows = false;
            this.gvFees.AutoGenerateColumns = false;
            this.gvFees.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gvFees.BackgroundColor = Color.White;
            this.gvFees.Columns.AddRange(new DataGridViewColumn[] {
            this.colAgentName,
            this.colCount,
            this.colSumWage});
            this.gvFees.Dock = DockStyle.Fill;
            this.gvFees.Name = "gvFees";
            this.gvFees.ReadOnly = true;
            this.gvFees.RightToLeft = RightToLeft.Yes;
            this.gvFees.RowHeadersVisible = false;
            this.gvFees.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gvFees.TabIndex = 0;
            // 
            // colAgentName
            // 
            this.colAgentName.DataPropertyName = "Agent_Name";
            this.colAgentName.HeaderText = "نماینده فروش";
            this.colAgentName.Name = "colAgentName";
            // 
            // colCount
            // 
            this.colCount.DataPropertyName = "Count";
            this.colCount.HeaderText = "تعداد اقساط وصول شده";
            this.colCount.Name = "colCount";
            // 
            // colSumWage
            // 
            this.colSumWage.DataPropertyName = "SumWage";
            this.colSumWage.DefaultCellStyle.Format = "#,0.##";
            this.colSumWage.HeaderText = "جمع کارمزد";
            this.colSumWage.Name = "colSumWage";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblSum);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(450, 45);
            this.panel1.TabIndex = 1;
            // 
            // lblSum
            // 
            this.lblSum.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblSum.Location = new Point(230, 10);
            this.lblSum.Name = "lblSum";
            this.lblSum.Text = "جمع کل کارمزد : ";
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(10, 5);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(90, 35);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // Calculatefees_fm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(450, 300);
            this.Controls.Add(this.gvFees);
            this.Controls.Add(this.panel1);
            this.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Calculatefees_fm";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "محاسبه کارمزد نماینده فروش";
            this.Load += new EventHandler(this.Calculatefees_fm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvFees)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

/*
 * A DataGridView subclass for numeric editing with Enter-key navigation. When a text editor opens,
 * it selects the text, saves the cell's previous value and attaches a key filter. The filter
 * allows digits, a single decimal point and backspace, with at most two digits after the point. On
 * Enter, an empty cell is refused with a message; otherwise the edit is committed and ended, and
 * focus moves to nextactive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace Super
{
    public class NewDataGridView : DataGridView
    {
        private DataGridViewTextBoxEditingControl dgvTxtDel;
        //是否处于增加或修改状态
        public bool tmq = false;
        //回车移动到下一控件
        public Control nextactive = null;
        //具体的TextBox单元格
        public DataGridViewTextBoxEditingControl dgvTxt;
        /// <summary>
        /// 单元格编辑前的值
        /// </summary>
        private string oldvalue = null;

        public NewDataGridView()
        {
            InitializeComponent();
        }

        //回车执行事件
        protected override bool ProcessDialogKey(Keys keyData)
        {
            try
            {
            if (keyData==Keys.Return)
            {
                // EditedFormattedValue holds the text as typed, including changes not yet
                // committed. Returning true on empty text consumes the Enter, so the cell stays in
                // edit mode.
                string xxx = this.CurrentCell.EditedFormattedValue.ToString();
                if (xxx.Length==0)
                {
                    MessageBox.Show("内容不可为空!","瑞丰源提示");
                    
                    return true;
                }
                // Commit writes the typed text into the cell before EndEdit closes the editor.
                // Returning true afterwards stops the grid's own Enter handling from moving to the
                // next row.
                this.CommitEdit(DataGridViewDataErrorContexts.Commit);
                this.EndEdit();
                if (this.nextactive!=null)
                {
                    this.nextactive.Select();
                    this.nextactive.Focus();
                }
                return true;
            }
            return base.ProcessDialogKey(keyData);
            }
            catch (Exception)
            {
                // An exception, such as one caused by having no current cell, falls back to the
                // grid's default key handling.
                return base.ProcessDialogKey(keyData);
            }
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
            dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
            dgvTxt.SelectAll();
            dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress);  
            //当单元格中的值不为null时，保存单元格编辑前的值
            if (this.CurrentCell != null && this.CurrentCell.Value!=null)
            {
                oldvalue = this.CurrentCell.Value.ToString();
            }
            else
            {
                oldvalue = null;
            }
            dgvTxt.BackColor = Color.White;
            base.OnEditingControlShowing(e);
            }
            catch (Exception)
            {
            }
        }

        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            keyPressXS(e, dgvTxt);
        }

        //小数的输入处理
        public void keyPressXS(KeyPressEventArgs e, DataGridViewTextBoxEditingControl dgvTxt)
        {
            try
            {
            // Only digits, '.' and backspace (character 8) pass; every other key is swallowed by
            // setting Handled. A '.' is refused when the box is empty or fully selected, so a
            // value never starts with a point.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8) //当输入为数字时输出到textbox
            {
                e.Handled = false;
                int iha = 0;
                int isnum = 0;
                bool isSohw = false;
                if (dgvTxt.Text.Length == 0 ||dgvTxt.SelectionLength ==dgvTxt.Text.Length)
                {
                    if (e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                }
                // The scan counts points in iha and digits after the point in isnum. Once two such
                // digits exist, a new digit is refused if the caret is within the last two
                // characters and the text is not fully selected. Example: in "3.14", caret
                // positions 2 to 4 block a digit, while positions 0 and 1 still accept one.
                for (int j = 0; j < dgvTxt.Text.Length; j++)
                {
                    if (dgvTxt.Text[j] == '.')
                    {
                        iha++;
                        isSohw = true;
                    }
                    if (isSohw)
                    {
                        if (char.IsNumber(dgvTxt.Text[j]) && e.KeyChar != 8)
                        {
                            isnum++;
                        }
                    }
                    if (iha >= 1 && e.KeyChar == '.') //多小数点处理
                    {
                        e.Handled = true;
                    }
                    if (isnum == 2) //限制小数点后面数字的个数
                    {
                        if (char.IsNumber(dgvTxt.Text[j]) && e.KeyChar != 8)
                        {
                            if (dgvTxt.Text.Length - dgvTxt.SelectionStart<3 && dgvTxt.SelectedText!=dgvTxt.Text)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // NewDataGridView
            // 
            this.Name = "NewDataGridView";
            this.Size = new System.Drawing.Size(356, 223);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

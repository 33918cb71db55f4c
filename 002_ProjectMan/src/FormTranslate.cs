/*
 * Lets the user pick texts in the drawing and replace each with its Chinese name. Load asks the
 * active editor for a selection, keeps each DBText's id in mTextIds and adds a grid row holding
 * the current string and the result of ToChinese. The OK button later writes column 1 of row i
 * back into the text at mTextIds[i]. This works only because ids and rows are added in the same
 * order, one pair per text. The Cancel button closes the form without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using DBModel;

namespace ProjectMan
{
    /// <summary>
    /// 映中文: the texts of the pick-first selection beside their Chinese names from the base data
    /// (a material's English name, else an item's). OK writes the Chinese names into the texts; a
    /// text with no match keeps its own string.
    /// </summary>
    public partial class FormTranslate : Form
    {
        /// <summary>
        /// The selected texts, in the order of the grid rows.
        /// </summary>
        private List<ObjectId> mTextIds = new List<ObjectId>();

        public FormTranslate()
        {
            InitializeComponent();
        }

        private void FormTranslate_Load(object sender, EventArgs e)
        {
            Editor editor = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            PromptSelectionResult selection = editor.GetSelection();
            // If the prompt is cancelled or fails, the grid stays empty, so the OK button has
            // nothing to write.
            if (selection.Status != PromptStatus.OK)
            {
                return;
            }
            foreach (ObjectId id in selection.Value.GetObjectIds())
            {
                // Entities that are not DBText fail the 'as' cast and are skipped. They get
                // neither an id nor a row, which keeps both lists aligned.
                DBText text = id.Open(OpenMode.ForRead) as DBText;
                if (text == null)
                {
                    continue;
                }
                string textString = text.TextString;
                // Each text is closed before the next one is opened. It is opened again for write
                // in btnOK_Click.
                text.Close();
                mTextIds.Add(id);
                dgvText.Rows.Add(textString, ToChinese(textString));
            }
        }

        private static string ToChinese(string text)
        {
            // The cell text is trimmed, a null English name counts as empty, and case is ignored.
            // For example, " Granite " matches a MaterialEM of "granite".
            string key = text.Trim();
            if (ProductBaseDataUtil.MatList != null)
            {
                v_bas_material material = ProductBaseDataUtil.MatList.Find(delegate (v_bas_material p)
                {
                    return string.Equals((p.MaterialEM ?? "").Trim(), key, StringComparison.OrdinalIgnoreCase);
                });
                if (material != null)
                {
                    return material.MaterialNM;
                }
            }
            // The item list is searched only when no material matched, so a material wins if both
            // lists share an English name.
            if (ProductBaseDataUtil.ItemStoneList != null)
            {
                v_bas_item_stone item = ProductBaseDataUtil.ItemStoneList.Find(delegate (v_bas_item_stone p)
                {
                    return string.Equals((p.ItemEM ?? "").Trim(), key, StringComparison.OrdinalIgnoreCase);
                });
                if (item != null)
                {
                    return item.ItemNM;
                }
            }
            // With no match, the original string comes back untrimmed, so writing it back leaves
            // the text unchanged.
            return text;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < mTextIds.Count; i++)
            {
                DBText text = (DBText)mTextIds[i].Open(OpenMode.ForWrite);
                // Column 1 holds the translation, which the user may have edited. Row i belongs to
                // mTextIds[i].
                text.TextString = dgvText.Rows[i].Cells[1].Value.ToString();
                text.Close();
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

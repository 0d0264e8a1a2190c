/*
 * Backs two settings pages: four editable grids (countries, provinces, cities and holidays) and a
 * mail-account page. Clicking a country row loads its provinces, and clicking a province row loads
 * its cities; the chosen ids are kept in the static fields countryId and shengzhouid, which the
 * add and delete paths check later. A right-click menu adds rows through insertshezhi and deletes
 * rows through DeleteSelectedRows. A row is written to the database only when a cell edit ends:
 * CellBeginEdit records the row in editrowindex, and SaveEditedRow then inserts or updates that
 * row. The mail page fills its grid and combo boxes, then enables buttons according to whether the
 * built-in admin id matches the current user id or the mail-login id.
 */
using dal;
using norneto;
using JMControls;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace xtfw
{
    public partial class xitongguanli : UCFather
    {

        /// <summary>
        /// 获取省州地区
        /// </summary>       
        private void OnGeoGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1, and there is no data row to read for them.
            if (e.RowIndex < 0)
            {
                return;
            }

            // While the shared static shijian holds "-", clicks do not load any child grid.
            if (xitongguanli.shijian == "-")
            {
                return;
            }

            // One handler serves several grids, so the sender's Name selects the branch. The grid
            // named "jm_dgv_guojia" is read through the stateGrid field.
            string dgvname = (sender as JMDataGridView).Name;
            if (dgvname == "jm_dgv_guojia")
            {
                // Selecting a new country clears shengzhouid and empties both child grids. Without
                // this, a province or city from the previous country could stay selected.
                xitongguanli.countryId = stateGrid.SelectedRows[0].Cells["StateID"].Value.ToString();
                xitongguanli.shengzhouid = "";
                Province sz = new Province();
                DataTable dt = sz.selectdtsz("where StateID='" + xitongguanli.countryId + "'");
                jm_dgv_shengzhou.Rows.Clear();
                jm_dgv_diqu.Rows.Clear();
                if (dt.Rows.Count != 0)
                {
                    // All rows are added in one call, and then each row's cells are filled by
                    // index. Row i of the grid matches row i of the table.
                    jm_dgv_shengzhou.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        jm_dgv_shengzhou.Rows[i].Cells["szStateID"].Value = dt.Rows[i]["StateID"].ToString();
                        jm_dgv_shengzhou.Rows[i].Cells["PostcodeID"].Value = dt.Rows[i]["PostcodeID"].ToString();
                        jm_dgv_shengzhou.Rows[i].Cells["Province"].Value = dt.Rows[i]["Province"].ToString();
                    }
                }
            }
            else if (dgvname == "jm_dgv_shengzhou")
            {
                // The province's PostcodeID is its key. Cities point to it through their
                // ProvinceID column.
                xitongguanli.shengzhouid = jm_dgv_shengzhou.SelectedRows[0].Cells["PostcodeID"].Value.ToString();
                CityDal dq = new CityDal();
                DataTable dt = dq.selectdtdq("where ProvinceID='" + xitongguanli.shengzhouid + "'");
                jm_dgv_diqu.Rows.Clear();
                if (dt.Rows.Count != 0)
                {
                    jm_dgv_diqu.Rows.Add(dt.Rows.Count);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        jm_dgv_diqu.Rows[i].Cells["dqProvinceID"].Value = dt.Rows[i]["ProvinceID"].ToString();
                        jm_dgv_diqu.Rows[i].Cells["ID"].Value = dt.Rows[i]["ID"].ToString();
                        jm_dgv_diqu.Rows[i].Cells["CityName"].Value = dt.Rows[i]["CityName"].ToString();
                        jm_dgv_diqu.Rows[i].Cells["Code"].Value = dt.Rows[i]["Code"].ToString();
                        jm_dgv_diqu.Rows[i].Cells["Postcode"].Value = dt.Rows[i]["Postcode"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 国家省州地区节日相关右键事件
        /// </summary>
        private void jm_dgv_gjszdqjr_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks whose Y falls inside the column-header band are ignored, so the menu opens
            // only over the row area.
            if ((sender as JMDataGridView).ColumnHeadersHeight > e.Y)
            {
                return;
            }

            if (e.Button.ToString() == "Right")
            {
                (sender as JMDataGridView).Focus();
                // Any pending cell edit is committed first, so the row is saved before the menu
                // adds or deletes rows.
                stopedit(sender as JMDataGridView);
                // The menu is given the grid's name and hands it back through MenueClike, which is
                // how RightKey_shezhi_MenueClike knows which grid to act on.
                RightKey_shezhi righkey = new RightKey_shezhi((sender as JMDataGridView).Name);
                righkey.MenueClike += RightKey_shezhi_MenueClike;
                righkey.Stype = ShowType.Rightkey;
                Screen scr = Screen.PrimaryScreen; //可用屏幕大小                
                int X = Control.MousePosition.X + 5;
                int Y = Control.MousePosition.Y;
                // The menu is kept inside the primary screen's working area. For example, with a
                // working height of 1040, a menu height of 200 and a mouse Y of 900, the sum 1100
                // is too large, so Y becomes 840.
                if (righkey.Height + Control.MousePosition.Y > scr.WorkingArea.Height)//高度超过工作区域  
                    Y = scr.WorkingArea.Height - righkey.Height;  //菜单显示的纵坐标 ＝ 屏幕高度 -菜单高度
                if (righkey.Width + Control.MousePosition.X + 5 > scr.WorkingArea.Width) //宽度超过工作区域  　　
                    X = scr.WorkingArea.Width - righkey.Width - 5;  //菜单显示的横坐标 ＝ 屏幕宽度 - 菜单宽度
                righkey.Location = new Point(X, Y);
                righkey.Show();
            }
        }

        /// <summary>
        /// Sends the menu item's name to the add or delete routine for the grid that opened the
        /// menu. Other item names do nothing.
        /// </summary>
        private void RightKey_shezhi_MenueClike(string labname, string dgvname)
        {
            switch (labname)
            {
                case "tlsp_add":
                    insertshezhi(dgvname);
                    break;
                case "tlsp_delete":
                    deleteshezhi(dgvname);
                    break;
            }
        }

        /// <summary>
        /// 设置新增
        /// </summary>
        /// <param name="dgvname"></param>
        private void insertshezhi(string dgvname)
        {
            // Each branch adds one blank row with a new id, and for child grids also the parent
            // id. Nothing reaches the database until the name cell is edited and SaveEditedRow
            // runs.
            if (dgvname == "jm_dgv_guojia")
            {
                // ynbitian reports a row that has no name yet. Refusing here means a grid holds at
                // most one unnamed (and therefore unsaved) row at a time.
                if (ynbitian(stateGrid, "State"))
                {
                    MessageBox.Show("国家名称不能为空！");
                    return;
                }
                State sz = new State();
                stateGrid.Rows.Add();
                stateGrid.Rows[stateGrid.Rows.Count - 1].Cells["StateID"].Value = sz.autoid();
            }
            else if (dgvname == "jm_dgv_shengzhou")
            {
                if (xitongguanli.countryId == "")
                {
                    MessageBox.Show("请先选择国家！");
                    return;
                }

                State gj = new State();
                // The selected country must already exist in the database. A country row that was
                // added but never named leaves a count of "0", so no province can be attached to
                // it.
                string cout = gj.selectgj("count(*)", "where StateID='" + xitongguanli.countryId + "'");
                if (cout == "0")
                {
                    MessageBox.Show("国家名称不能为空！");
                    return;
                }

                if (ynbitian(jm_dgv_shengzhou, "Province"))
                {
                    MessageBox.Show("省州名称不能为空！");
                    return;
                }
                Province szb = new Province();
                jm_dgv_shengzhou.Rows.Add();
                // The new province takes the selected country as its parent. Its own id comes from
                // Province.autoid.
                jm_dgv_shengzhou.Rows[jm_dgv_shengzhou.Rows.Count - 1].Cells["szStateID"].Value = xitongguanli.countryId;
                jm_dgv_shengzhou.Rows[jm_dgv_shengzhou.Rows.Count - 1].Cells["PostcodeID"].Value = szb.autoid();
            }
            else if (dgvname == "jm_dgv_diqu")
            {
                if (xitongguanli.shengzhouid == "")
                {
                    MessageBox.Show("请先选择省州！");
                    return;
                }

                Province sz = new Province();
                // This is the same existence check, one level down: the selected province must
                // already be saved before a city can be added under it.
                string cout = sz.selectsz("count(*)", "where PostcodeID='" + xitongguanli.shengzhouid + "'");
                if (cout == "0")
                {
                    MessageBox.Show("省州名称不能为空！");
                    return;
                }

                if (ynbitian(jm_dgv_diqu, "CityName"))
                {
                    MessageBox.Show("地区名称不能为空！");
                    return;
                }
                CityDal szb = new CityDal();
                jm_dgv_diqu.Rows.Add();
                jm_dgv_diqu.Rows[jm_dgv_diqu.Rows.Count - 1].Cells["dqProvinceID"].Value = xitongguanli.shengzhouid;
                jm_dgv_diqu.Rows[jm_dgv_diqu.Rows.Count - 1].Cells["ID"].Value = szb.autoid();
            }
            else if (dgvname == "jm_dgv_jieri")
            {
                if (ynbitian(jm_dgv_jieri, "jieriName"))
                {
                    MessageBox.Show("节日名称不能为空！");
                    return;
                }
                // A new holiday starts with today's date in both date columns, formatted as
                // yyyy-MM-dd, and with its nongli flag set to false. SaveEditedRow later reads
                // these cells back.
                string yyr = System.DateTime.Now.ToString("yyyy-MM-dd");
                jieritixing jr = new jieritixing();
                jm_dgv_jieri.Rows.Add();
                jm_dgv_jieri.Rows[jm_dgv_jieri.Rows.Count - 1].Cells["jieriid"].Value = jr.autoid();
                jm_dgv_jieri.Rows[jm_dgv_jieri.Rows.Count - 1].Cells["jieriTime"].Value = yyr;
                jm_dgv_jieri.Rows[jm_dgv_jieri.Rows.Count - 1].Cells["rnrq"].Value = yyr;
                jm_dgv_jieri.Rows[jm_dgv_jieri.Rows.Count - 1].Cells["nongli"].Value = false;
            }
        }

        /// <summary>
        /// 设置删除
        /// </summary>
        /// <param name="dgvname"></param>
        private void deleteshezhi(string dgvname)
        {
            // Each grid passes its id column and its name column. The name column is used in the
            // confirmation prompt and in the "linked, cannot delete" message.
            if (dgvname == "jm_dgv_guojia")
            {
                DeleteSelectedRows(stateGrid, "StateID", "State");
            }
            else if (dgvname == "jm_dgv_shengzhou")
            {
                DeleteSelectedRows(jm_dgv_shengzhou, "PostcodeID", "Province");
            }
            else if (dgvname == "jm_dgv_diqu")
            {
                DeleteSelectedRows(jm_dgv_diqu, "ID", "CityName");
            }
            else if (dgvname == "jm_dgv_jieri")
            {
                DeleteSelectedRows(jm_dgv_jieri, "jieriid", "jieriName");
            }
        }

        /// <summary>
        /// 删除国家省州地区节日
        /// </summary>
        private void DeleteSelectedRows(JMDataGridView dgv, string idlie, string namelie)
        {
            // Deletes the selected rows after confirmation. Countries that still have provinces,
            // and provinces that still have cities, are skipped and reported by name. All other
            // ids are collected into one list that is deleted in a single call.
            string dgvname = (dgv as JMDataGridView).Name;
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择所要删除的数据！");
                return;
            }
            StringBuilder namesb = new StringBuilder();
            for (int i = 0; i < dgv.SelectedRows.Count; i++)
            {
                // Rows without a name are left out of the confirmation text but are still deleted.
                if (dgv.SelectedRows[i].Cells[namelie].Value != null)
                {
                    namesb.Append(dgv.SelectedRows[i].Cells[namelie].Value.ToString() + ",");
                }
            }
            if (MessageBox.Show("是否删除" + namesb.ToString().TrimEnd(',') + "？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            StringBuilder idsb = new StringBuilder();
            StringBuilder delsb = new StringBuilder();
            Province sz = new Province();
            CityDal dq = new CityDal();
            // The loop walks from the last selected index downward. As each row is removed, the
            // lower indices still point to the same rows.
            for (int i = dgv.SelectedRows.Count - 1; i >= 0; i--)
            {
                if (dgvname == "jm_dgv_guojia")
                {
                    // If a country is still referenced by any province row, it stays in the grid
                    // and is only listed in delsb.
                    if (sz.selectsz("count(*)", "where StateID='" + dgv.SelectedRows[i].Cells[idlie].Value.ToString() + "'") != "0")
                    {
                        delsb.Append(dgv.SelectedRows[i].Cells[namelie].Value.ToString() + ",");
                        continue;
                    }
                }
                else if (dgvname == "jm_dgv_shengzhou")                {
                    if (dq.selectdq("count(*)", "where ProvinceID='" + dgv.SelectedRows[i].Cells[idlie].Value.ToString() + "'") != "0")
                    {
                        delsb.Append(dgv.SelectedRows[i].Cells[namelie].Value.ToString() + ",");
                        continue;
                    }
                }
                // Ids are quoted and separated by commas. For example, ids 3 and 7 become
                // "'3','7'" once the trailing comma is trimmed.
                idsb.Append("'" + dgv.SelectedRows[i].Cells[idlie].Value.ToString() + "',");
                dgv.Rows.RemoveAt(dgv.SelectedRows[i].Index);
            }
            // If every selected row was blocked, idsb is empty and no delete call is made.
            if (idsb.ToString() != "")
            {
                State delete = new State();
                if (dgvname == "jm_dgv_guojia")
                {
                    delete.deletegj(idsb.ToString().TrimEnd(','));
                    // Deleting countries clears the selected country id. insertshezhi then refuses
                    // to add provinces until another country is clicked. Deleting provinces clears
                    // shengzhouid in the same way.
                    xitongguanli.countryId = "";
                }
                else if (dgvname == "jm_dgv_shengzhou")
                {
                    sz.deletesz(idsb.ToString().TrimEnd(','));
                    xitongguanli.shengzhouid = "";
                }
                else if (dgvname == "jm_dgv_diqu")
                {
                    dq.deletedq(idsb.ToString().TrimEnd(','));
                }
                else if (dgvname == "jm_dgv_jieri")
                {
                    jieritixing delete1 = new jieritixing();
                    delete1.deletejr(idsb.ToString().TrimEnd(','));
                }
            }
            // The blocked names are shown after the allowed rows are deleted. A mixed selection
            // therefore removes part of the rows and reports the rest.
            if (delsb.ToString() != "")
            {
                MessageBox.Show(delsb.ToString().TrimEnd(',') + "有关联不可删除！");
            }
        }

        //判断不为空
        private bool ynbitian(JMDataGridView dgv, string liename)
        {
            // Returns true as soon as any row's cell in the given column is null or only
            // whitespace. For example, one row with State "  " blocks adding a new country. An
            // empty grid returns false.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (dgv.Rows[i].Cells[liename].Value == null)
                {
                    return true;
                }
                if (dgv.Rows[i].Cells[liename].Value.ToString().Trim() == "")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Stores the edited row index in a static field. SaveEditedRow and stopedit both read it
        /// instead of taking the row from event arguments.
        /// </summary>
        private void jm_dgv_gjszdqjr_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            xitongguanli.editrowindex = e.RowIndex;
        }

        /// <summary>
        /// Every finished cell edit saves the whole row. This includes edits to columns other than
        /// the name column.
        /// </summary>
        private void jm_dgv_gjszdqjr_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            SaveEditedRow(sender as JMDataGridView);
        }
        /// <summary>
        /// Saves the row at editrowindex as an upsert. It counts rows with the row's id, inserts
        /// when the count is "0" and updates otherwise. The name column chosen from the grid's Name
        /// must be non-empty, or nothing is saved and the row stays in the grid unsaved.
        /// </summary>
        private void SaveEditedRow(JMDataGridView dgv)
        {
            string szlie = "";
            string dgvname = (dgv as JMDataGridView).Name;
            switch (dgvname)
            {
                case "jm_dgv_guojia":
                    szlie = "State";
                    break;
                case "jm_dgv_shengzhou":
                    szlie = "Province";
                    break;
                case "jm_dgv_diqu":
                    szlie = "CityName";
                    break;
                case "jm_dgv_jieri":
                    szlie = "jieriName";
                    break;
            }

            // An empty name cancels the save. A row added by insertshezhi stays unsaved until it
            // has a name.
            if (dgv.Rows[xitongguanli.editrowindex].Cells[szlie].Value == null)
            {
                MessageBox.Show("名称不能为空保存失败！");
                return;
            }
            if (dgv.Rows[xitongguanli.editrowindex].Cells[szlie].Value.ToString().Trim() == "")
            {
                MessageBox.Show("名称不能为空保存失败！");
                return;
            }

            if (dgvname == "jm_dgv_guojia")
            {
                State bm = new State();
                // Counting by id tells a new row (added through the menu, not yet in the table)
                // apart from an existing one that is being renamed.
                string cout = bm.selectgj("count(*)", "where StateID='" + stateGrid.Rows[xitongguanli.editrowindex].Cells["StateID"].Value.ToString() + "'");
                if (cout == "0")
                {
                    bm.insertgj(stateGrid.Rows[xitongguanli.editrowindex].Cells["StateID"].Value.ToString(),
                        stateGrid.Rows[xitongguanli.editrowindex].Cells["State"].Value.ToString().Trim());
                }
                else
                {
                    bm.updategj(stateGrid.Rows[xitongguanli.editrowindex].Cells["StateID"].Value.ToString(),
                        stateGrid.Rows[xitongguanli.editrowindex].Cells["State"].Value.ToString().Trim());
                }
            }
            else if (dgvname == "jm_dgv_shengzhou")
            {
                Province sz = new Province();
                string cout = sz.selectsz("count(*)", "where PostcodeID='" + jm_dgv_shengzhou.Rows[xitongguanli.editrowindex].Cells["PostcodeID"].Value.ToString() + "'");
                if (cout == "0")
                {
                    sz.insertsz(jm_dgv_shengzhou.Rows[xitongguanli.editrowindex].Cells["PostcodeID"].Value.ToString(),
                         jm_dgv_shengzhou.Rows[xitongguanli.editrowindex].Cells["Province"].Value.ToString().Trim(),
                         jm_dgv_shengzhou.Rows[xitongguanli.editrowindex].Cells["szStateID"].Value.ToString());
                }
                else
                {
                    // The update sends only the id and the name. The parent country is written
                    // only on insert.
                    sz.updatesz(jm_dgv_shengzhou.Rows[xitongguanli.editrowindex].Cells["PostcodeID"].Value.ToString(),
                        jm_dgv_shengzhou.Rows[xitongguanli.editrowindex].Cells["Province"].Value.ToString().Trim());
                }
            }
            else if (dgvname == "jm_dgv_diqu")
            {
                CityDal dq = new CityDal();
                // Code and Postcode are optional. Null cells are saved as empty strings, and all
                // three values are trimmed.
                string CityName = "", Code = "", Postcode = "";
                if (jm_dgv_diqu.Rows[xitongguanli.editrowindex].Cells["CityName"].Value != null)
                {
                    CityName = jm_dgv_diqu.Rows[xitongguanli.editrowindex].Cells["CityName"].Value.ToString().Trim();
                }
                if (jm_dgv_diqu.Rows[xitongguanli.editrowindex].Cells["Code"].Value != null)
                {
                    Code = jm_dgv_diqu.Rows[xitongguanli.editrowindex].Cells["Code"].Value.ToString().Trim();
                }
                if (jm_dgv_diqu.Rows[xitongguanli.editrowindex].Cells["Postcode"].Value != null)
                {
                    Postcode = jm_dgv_diqu.Rows[xitongguanli.editrowindex].Cells["Postcode"].Value.ToString().Trim();
                }

                string cout = dq.selectdq("count(*)", "where ID='" + jm_dgv_diqu.Rows[xitongguanli.editrowindex].Cells["ID"].Value.ToString() + "'");
                if (cout == "0")
                {
                    dq.insertdq(jm_dgv_diqu.Rows[xitongguanli.editrowindex].Cells["dqProvinceID"].Value.ToString(),
                        jm_dgv_diqu.Rows[xitongguanli.editrowindex].Cells["ID"].Value.ToString(),
                        CityName, Code, Postcode);
                }
                else
                {
                    dq.updatedq(jm_dgv_diqu.Rows[xitongguanli.editrowindex].Cells["ID"].Value.ToString(),
                        CityName, Code, Postcode);
                }
            }
            else if (dgvname == "jm_dgv_jieri")
            {
                jieritixing jr = new jieritixing();
                string nongli = "0";
                // The checkbox value is stored as "1" when it reads "True" and as "0" otherwise.
                if (jm_dgv_jieri.Rows[xitongguanli.editrowindex].Cells["nongli"].Value.ToString() == "True")
                {
                    nongli = "1";
                }
                // Both dates are parsed with Convert.ToDateTime and stored as yyyy-MM-dd. This
                // keeps the stored format the same whether a cell holds a string or a DateTime.
                string jqtime = Convert.ToDateTime(jm_dgv_jieri.Rows[xitongguanli.editrowindex].Cells["jieriTime"].Value.ToString()).ToString("yyyy-MM-dd");
                string tqtime = Convert.ToDateTime(jm_dgv_jieri.Rows[xitongguanli.editrowindex].Cells["rnrq"].Value.ToString()).ToString("yyyy-MM-dd");
                string cout = jr.selectjr("count(*)", "where jieriid='" + jm_dgv_jieri.Rows[xitongguanli.editrowindex].Cells["jieriid"].Value.ToString() + "'");
                if (cout == "0")
                {
                    jr.insertjr(jm_dgv_jieri.Rows[xitongguanli.editrowindex].Cells["jieriid"].Value.ToString(),
                        jm_dgv_jieri.Rows[xitongguanli.editrowindex].Cells["jieriName"].Value.ToString(),
                         jqtime, tqtime, nongli);
                }
                else
                {
                    jr.updatejr(jm_dgv_jieri.Rows[xitongguanli.editrowindex].Cells["jieriid"].Value.ToString(),
                         jm_dgv_jieri.Rows[xitongguanli.editrowindex].Cells["jieriName"].Value.ToString(),
                         jqtime, tqtime, nongli);
                }
            }
        }

        /// <summary>
        /// Moving CurrentCell off a cell that is being edited makes the grid end the edit, which
        /// triggers CellEndEdit and the save.
        /// </summary>
        private void stopedit(JMDataGridView dgv)
        {
            if (dgv.CurrentCell != null && dgv.CurrentCell.IsInEditMode)
            {
                // A hidden column cannot hold the current cell, so column 0 is shown for a moment
                // while the edit row's first cell becomes current, and then hidden again.
                bool xs = dgv.Columns[0].Visible;
                if (!xs)
                {
                    dgv.Columns[0].Visible = true;
                }
                dgv.CurrentCell = dgv.Rows[xitongguanli.editrowindex].Cells[0];
                if (!xs)
                {
                    dgv.Columns[0].Visible = false;
                }
            }
        }

        #region //邮箱

        /// <summary>
        /// 发送邮箱设置
        /// </summary>
        private void FillMailSettings()
        {
            // Call order matters. FillComboxfwq ends with SetEditMode(false), and
            // UpdateMailPermission runs last so that its button states are the ones that remain.
            fuwuqishezhi1.FillDGV();
            Fillyouxiangdgv();
            FillComboxyonghu();
            FillComboxfwq();
            UpdateMailPermission();
        }        

        /// <summary>
        /// 填充邮箱DGV
        /// </summary>
        private void Fillyouxiangdgv()
        {
            // Rows are cleared first, so repeated calls reload the grid rather than adding to it.
            // The stored Email value passes through jm.jiemi before it is shown.
            jiajiemi jm = new jiajiemi();
            jm_dgv_youxiang.Rows.Clear();
            MailDAL MD = new MailDAL();
            DataTable dt = MD.SelectEmail("");
            if (dt.Rows.Count == 0) return;
            jm_dgv_youxiang.Rows.Add(dt.Rows.Count);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                jm_dgv_youxiang.Rows[i].Cells["mailID"].Value = dt.Rows[i]["mailID"].ToString();
                jm_dgv_youxiang.Rows[i].Cells["bianhao"].Value = dt.Rows[i]["zsname"].ToString();
                jm_dgv_youxiang.Rows[i].Cells["Email"].Value = jm.jiemi(dt.Rows[i]["Email"].ToString());
                jm_dgv_youxiang.Rows[i].Cells["smtp"].Value = dt.Rows[i]["duankou.smtp"].ToString();
                jm_dgv_youxiang.Rows[i].Cells["duankou"].Value = dt.Rows[i]["server"].ToString();
            }
        }

        /// <summary>
        /// 用户combox填充
        /// </summary>
        private void FillComboxyonghu()
        {
            User user = new User();
            // Every user except bianhao '9999' is listed. The combo shows zsname and returns
            // bianhao as its value.
            DataTable fsr = user.UserFill("*", "where bianhao<>'9999'");
            jm_combox_yonghu.DataSource = fsr;
            jm_combox_yonghu.DisplayMember = "zsname";
            jm_combox_yonghu.ValueMember = "bianhao";
        }

        /// <summary>
        /// 服务器combox填充
        /// </summary>
        private void FillComboxfwq()
        {
            duankouDAL dkdal = new duankouDAL();
            DataTable dt = dkdal.SelectDuankou("");
            // The combo shows smtp and returns bianhaoID. Its selection change fills the port text
            // box.
            jm_combox_fwq.DataSource = dt;
            jm_combox_fwq.DisplayMember = "smtp";
            jm_combox_fwq.ValueMember = "bianhaoID";
            // Clears the mail id text box. CSHUpdate_Click then refuses to edit until the id is
            // set again.
            jm_txt_bianhao.Text = "";
            SetEditMode(false);
        }

        /// <summary>
        /// 服务器端口
        /// </summary>
        private void fuwuqishezhi1_ClickSvae()
        {
            // Saving server settings reloads the mail grid, which shows server columns for each
            // mail row, and the server combo.
            Fillyouxiangdgv();
            FillComboxfwq();

        }

        /// <summary>
        /// 服务器端口
        /// </summary>
        private void fuwuqishezhi1_ClickDelete()
        {
            // After a server is deleted, only the server combo is reloaded. The mail grid keeps
            // its current rows.
            FillComboxfwq();
        }

        /// <summary>
        /// 选择端口SelectedIndexChanged
        /// </summary>
        private void jm_combox_fwq_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while the combo has no selection, for example when its data
            // source is empty.
            if (jm_combox_fwq.SelectedValue == null) return;
            duankouDAL dk = new duankouDAL();
            // Reads the server column of the selected bianhaoID row into the port text box.
            jm_txt_duankou.Text = dk.SelectDuankou("server", "and bianhaoID='" + jm_combox_fwq.SelectedValue.ToString() + "'");

        }

        /// <summary>
        /// Editing is allowed only when the bianhao of the user with pdadmin='1' equals either the
        /// current user id (DebugFoldClass.Userid) or the mail-login id (DebugFoldClass.Yxuserid).
        /// </summary>
        private void UpdateMailPermission()
        {
            User newuser = new User();
            string useritem = newuser.GetName("bianhao", "where pdadmin='1'");//默认管理内置管理员
            if (useritem == DebugFoldClass.Userid || useritem == DebugFoldClass.Yxuserid)
            {
                ApplyPermissionState(true);
            }
            else
            {
                ApplyPermissionState(false);
            }
        }

        /// <summary>
        /// With true, the add, update and delete buttons are enabled and login is disabled. With
        /// false, only login is enabled. Save and cancel start disabled in both cases.
        /// </summary>
        private void ApplyPermissionState(bool bl)
        {
            if (bl)
            {
                CSHdenglu.Enabled = false;
                jm_tsbtn_gerenadd.Enabled = true;
                CSHUpdate.Enabled = true;
                jm_tsbtn_gerendelete.Enabled = true;
                CSHSave.Enabled = false;
                CSHCancel.Enabled = false;
                User newuser = new User();
                string useritem = newuser.GetName("bianhao", "where pdadmin='1'");//默认管理内置管理员
                // Logout stays disabled when the admin id comes from Userid itself. It is enabled
                // only when access was granted through the mail-login id Yxuserid.
                if (useritem == DebugFoldClass.Userid)
                {
                    CSHExit.Enabled = false;
                }
                else
                {
                    CSHExit.Enabled = true;
                }
            }
            else
            {
                CSHdenglu.Enabled = true;
                jm_tsbtn_gerenadd.Enabled = false;
                CSHUpdate.Enabled = false;
                jm_tsbtn_gerendelete.Enabled = false;
                CSHSave.Enabled = false;
                CSHCancel.Enabled = false;
                CSHExit.Enabled = false;
            }
        }

        private void CSHdenglu_Click(object sender, EventArgs e)
        {
            // The login dialog is modal, so the permission check runs only after the dialog
            // closes.
            Frm_youxiangdenglu Frm = new Frm_youxiangdenglu();
            Frm.ShowDialog();
            UpdateMailPermission();
        }

        private void CSHExit_Click(object sender, EventArgs e)
        {
            // Clearing Yxuserid removes the access granted by the mail login. Only a current user
            // who is the admin keeps editing rights.
            DebugFoldClass.Yxuserid = "";
            UpdateMailPermission();
        }

        /// <summary>
        /// Switches between browsing (list buttons on, input fields off) and editing (save and
        /// cancel on, inputs on). It does nothing for non-admin users, so their controls stay as
        /// ApplyPermissionState(false) left them.
        /// </summary>
        private void SetEditMode(bool bl)
        {
            User User = new User();
            string useritem = User.GetName("bianhao", "where pdadmin='1'");//默认管理内置管理员
            if (useritem != DebugFoldClass.Userid && useritem != DebugFoldClass.Yxuserid)
            {
                return;
            }

            if (bl)
            {
                jm_tsbtn_gerenadd.Enabled = false;
                CSHUpdate.Enabled = false;
                jm_tsbtn_gerendelete.Enabled = false;
                CSHSave.Enabled = true;
                CSHCancel.Enabled = true;
                jm_combox_yonghu.Enabled = true;
                jm_txt_email.Enabled = true;
                jm_txt_yxpswd.Enabled = true;
                jm_combox_fwq.Enabled = true;
            }
            else
            {
                jm_tsbtn_gerenadd.Enabled = true;
                CSHUpdate.Enabled = true;
                jm_tsbtn_gerendelete.Enabled = true;
                CSHSave.Enabled = false;
                CSHCancel.Enabled = false;
                jm_combox_yonghu.Enabled = false;
                jm_txt_email.Enabled = false;
                jm_txt_yxpswd.Enabled = false;
                jm_combox_fwq.Enabled = false;
            }
        }

        private void jm_tsbtn_gerenadd_Click(object sender, EventArgs e)
        {

            MailDAL MD = new MailDAL();
            // When the id generated by MailDAL.autoid is five characters long, adding is refused
            // as over the limit.
            string autoid = MD.autoid();
            if (autoid.Length == 5)
            {
                MessageBox.Show("邮箱数量超出最大值不可新增！");
                return;
            }
            // Only the form is prepared here, with the new id, empty email and empty password. No
            // mail row is written by this handler.
            jm_txt_bianhao.Text = autoid;
            jm_txt_email.Text = "";
            jm_txt_yxpswd.Text = "";
            SetEditMode(true);
        }

        private void CSHUpdate_Click(object sender, EventArgs e)
        {
            if (jm_dgv_youxiang.SelectedRows.Count == 0 || jm_txt_bianhao.Text == "")
            {
                MessageBox.Show("请选择所要修改的数据！");
                return;
            }
            SetEditMode(true);
        }

        private void jm_tsbtn_gerendelete_Click(object sender, EventArgs e)
        {
            if (jm_dgv_youxiang.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择所要删除的数据！");
                return;
            }
            MailDAL MD = new MailDAL();
            // Looks up the mailID of the row marked chushiEMail='1'. That account is skipped in
            // the loop below.
            string maiid = MD.SelectEmail("mailID", "where chushiEMail='1'");

            if (MessageBox.Show("是否需要删除？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            StringBuilder issb = new StringBuilder();

            // The loop walks from the last selected row downward, so removing rows does not shift
            // the indices still to be visited. The initial account gets its own message and stays
            // in the grid.
            for (int i = jm_dgv_youxiang.SelectedRows.Count - 1; i >= 0; i--)
            {
                if (jm_dgv_youxiang.SelectedRows[i].Cells["mailID"].Value.ToString() == maiid)
                {
                    MessageBox.Show("初始邮箱 " + jm_dgv_youxiang.SelectedRows[i].Cells["Email"].Value.ToString() + " 不可删除！");
                    continue;
                }
                issb.Append("'" + jm_dgv_youxiang.SelectedRows[i].Cells["mailID"].Value.ToString() + "',");
                jm_dgv_youxiang.Rows.RemoveAt(jm_dgv_youxiang.SelectedRows[i].Index);
            }
            if (issb.ToString() != "")
            {
                // All remaining ids are deleted in one call, as a quoted, comma-separated list. If
                // only the initial account was selected, there is nothing to delete.
                MD.deleteMail(issb.ToString().TrimEnd(','));
            }

        }

        #endregion



    }
}

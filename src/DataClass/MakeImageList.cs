/*
 * Loads the pictures from the 背景图片 table whose id is above 1 into the shared static SortedList
 * imagelists, keyed by each row's id, so other code can look an image up by id after Make has run.
 * Rows with a NULL picture are skipped. Errors are shown in a dialog and logged instead of being
 * thrown.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DataClass.Utils;

namespace DataClass
{
    public class MakeImageList
    {
        //得到
        public static SortedList imagelists;
        //实列化图片集合
        public static void Make()
        {
            try
            {
                DataClass.MyModule mc = new MyModule();
                DataTable dataTable = mc.getDataTable("select 照片,id from 背景图片 where id>1 order by id");
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    // The list is only replaced when the query returns rows. An empty result, or a
                    // failed query (getDataTable returns null), keeps the previous list, which is
                    // null before the first load.
                    imagelists = new SortedList();
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        if (dataTable.Rows[i]["照片"] != DBNull.Value)
                        {
                            // HexByteToImg leaves the stream open with the image: GDI+ images
                            // read from a stream need that stream later when they are drawn or
                            // saved.
                            Image image = CheckString.CheckString.HexByteToImg((byte[])dataTable.Rows[i]["照片"]);
                            imagelists.Add(int.Parse(dataTable.Rows[i]["id"].ToString()), image);
                        }
                    }
                }
            }
            catch (Exception ex) { DialogUtil.Tip(ex); LogHelper.AppendLog(ex); }
        }
    }
}

/*
 * Converts between typed lists and DataTables by reflection over public properties, and turns
 * images into base64 text. ConvertListToDataTable makes one column per property and one row per
 * non-null item. ConvertDataTableToList goes the other way: it matches each column to a property
 * of the same name and converts the cell to that property's type. PathImageToBase64 re-encodes an
 * image file as PNG and returns a data URI, while ImageToBase64 returns bare base64 in the format
 * the caller chooses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace DataClass.Utils
{
    public class ConverterUtil
    {
        /// <summary>
        /// 转为DataTabe
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DataTable ConvertListToDataTable<T>(List<T> list)
        {
            // A null or empty list gives null rather than an empty table, so callers must check
            // for null before using the columns.
            if (list == null || list.Count == 0)
            {
                return null;
            }
            DataTable dt = new DataTable();
            Type type = typeof(T);
            // One column is created per public property, typed as that property; a nullable
            // property gets a column of its value type.
            foreach (var item in type.GetProperties())
            {
                DataColumn dc = new DataColumn(item.Name, Nullable.GetUnderlyingType(item.PropertyType) ?? item.PropertyType);
                dt.Columns.Add(dc);
            }
            for (var i = 0; i < list.Count; i++)
            {
                // Null items are skipped, so the table can have fewer rows than the list; a list
                // of three with one null gives two rows.
                if (list[i] != null)
                {
                    DataRow dr = dt.NewRow();
                    ////设置行的各个序列的值
                    foreach (var item in type.GetProperties())
                    {
                        dr[item.Name] = item.GetValue(list[i], null);
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }



        public static List<T> ConvertDataTableToList<T>(DataTable dt) where T : class,new()
        {
            // A null or empty table gives null, not an empty list.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            List<T> list = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                T t = new T();
                for (int i = 0; i < row.Table.Columns.Count; i++)
                {
                    // The property lookup is by exact, case-sensitive name. A column with no
                    // matching public property is ignored, and a DBNull cell leaves the property
                    // at its default value.
                    var prop = t.GetType().GetProperty(row.Table.Columns[i].ColumnName);
                    if (prop != null && row[i] != DBNull.Value)
                    {
                        object obj = row[i];

                        // Numeric and date properties are parsed from the cell's string form,
                        // using the current culture. A cell holding "abc" bound for an int
                        // property throws FormatException, and that exception leaves the method.
                        if (prop.PropertyType == typeof(double))
                        {
                            obj = double.Parse(row[i].ToString());
                        }
                        else if (prop.PropertyType == typeof(int))
                        {
                            obj = int.Parse(row[i].ToString());
                        }
                        else if (prop.PropertyType == typeof(long))
                        {
                            obj = long.Parse(row[i].ToString());
                        }
                        else if (prop.PropertyType == typeof(decimal))
                        {
                            obj = decimal.Parse(row[i].ToString());
                        }
                        else if (prop.PropertyType == typeof(long))
                        {
                            obj = long.Parse(row[i].ToString());
                        }
                        else if (prop.PropertyType == typeof(float))
                        {
                            obj = float.Parse(row[i].ToString());
                        }
                        else if (prop.PropertyType == typeof(DateTime))
                        {
                            obj = DateTime.Parse(row[i].ToString());
                        }
                        else if (prop.PropertyType == typeof(byte[]))
                        {
                            // A cell for a byte[] property must already hold a byte array, or the
                            // cast throws InvalidCastException.
                            obj = (byte[])row[i];
                        }
                        else
                        {
                            // String properties receive a trimmed string; bool, enum and nullable
                            // properties get the value converted to their type.
                            Type target = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                            if (target.IsAssignableFrom(typeof(string)))
                            {
                                obj = row[i].ToString().Trim();
                            }
                            else
                            {
                                // A nullable property such as int? does not equal typeof(int), so
                                // it reaches this branch; a cell "5" becomes the boxed int 5,
                                // which SetValue accepts.
                                obj = target.IsEnum ? Enum.Parse(target, row[i].ToString()) : Convert.ChangeType(row[i], target);
                            }
                        }
                        prop.SetValue(t, obj, null);
                    }

                }
                list.Add(t);
            }
            return list;
        }


        /// <summary>
        /// 图片路径转base64
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static String PathImageToBase64(string path)
        {
            // Any failure, such as a missing file or bytes that are not an image, returns null
            // instead of throwing.
            try
            {
                // Read through File, not Image.FromFile: under Mono only File's calls take the
                // program's backslash paths (MONO_IOMAP).
                using (Image image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(path))))
                using (System.IO.MemoryStream mstream = new System.IO.MemoryStream())
                {
                    // The output is always PNG, whatever the source format, which is why the
                    // prefix below is fixed.
                    image.Save(mstream, System.Drawing.Imaging.ImageFormat.Png);
                    byte[] imageBytes = mstream.ToArray();
                    string strbaser64 = Convert.ToBase64String(imageBytes);
                    return "data:image/png;base64," + strbaser64;
                }
            }
            catch
            {
                return null;
            }

        }

        public static String ImageToBase64(Image image, ImageFormat format)
        {
            // Unlike PathImageToBase64, this returns plain base64 with no data URI prefix. The
            // image is not disposed here, so the caller keeps ownership of it.
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, format);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}

/*
 * Manages WAV audio for teams: it picks files through a dialog, stores them as blobs in a database
 * table, plays them from memory with SoundPlayer or from a file through AudioPlay, and exports the
 * 代表队信息 blobs to the 音频 folder. PlayAudio and ChangeResponderAudio build SQL from a table and
 * column name plus the id, which is first parsed as an integer. Their errors are shown to the user
 * and reported as false.
 */
using DataClass.Utils;
using DataClass;
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Media;

namespace DataClass.PlayMp3
{
    public class DealMusic
    {
        //更换音频
        public static bool ChangeAudio(string filename, string filetype)
        {
            try
            {
                // The chosen file is copied over filename in the startup folder; filetype is the
                // dialog filter string, e.g. "音频文件(*.wav)|*.wav".
                OpenFileDialog filedialog = new OpenFileDialog();

                filedialog.Filter = filetype;
                filedialog.RestoreDirectory = true;
                if (filedialog.ShowDialog() == DialogResult.OK)
                {
                    if (!File.Exists(filedialog.FileName))
                    {
                        MessageBox.Show("您选择的文件不存在！", "提示！");
                        return false;
                    }
                    File.Copy(filedialog.FileName, Application.StartupPath + "\\" + filename, true);

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
                return false;
            }
        }

        /// <summary>
        /// 播放队伍音频
        /// </summary>
        /// <param name="str_id"></param>
        /// <param name="str_tabel"></param>
        /// <returns></returns>
        public static bool PlayAudio(string str_id, string str_tabel)
        {
            return PlayAudio(str_id,  str_tabel,  "音频");
        }
      
     
        public static bool PlayAudio(string str_id, string str_tabel,string fielname)
        {
            try
            {
                MyModule mymc = new MyModule();
                // int.Parse makes a non-numeric id throw, which ends in the catch with false.
                string str_sql = "select "+fielname+" from " + str_tabel + " where id=" + int.Parse(str_id).ToString();
                var obj = mymc.getnumsql(str_sql);
                // A DBNull value means no audio is stored, so nothing plays.
                if (obj == DBNull.Value)
                {
                    return false;
                }
                MemoryStream ms_wav = new MemoryStream((byte[])obj);
                PlayMusic(ms_wav);
               
                ms_wav.Close();
                ms_wav.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                DialogUtil.Tip(ex);
                LogHelper.AppendLog(ex);
                return false;
            }
        }

      
        public static void PlayMusic(MemoryStream ms  )
        {
            SoundPlayer sndplay = new SoundPlayer();   //定义播放类实例
            // The stream is rewound so that one just written still plays from its start; Play
            // returns at once and the sound continues in the background.
            ms.Position = 0;
            sndplay.Stream = null;
            sndplay.Stream = ms;  //将数据读入
            sndplay.Load();       //加载音乐 
            sndplay.Play();     //异步播放
        }
        public static void PlayMusic(string filepath)
        {
            PlayMusic(filepath,false);
        }
        public static void PlayMusic(string filepath,bool boolloop)
        {
            // The path is relative to the startup folder, each call gets a new player with a fresh
            // Guid id, and boolloop sets IsSingleLoop.
            var model1 = new AudioModel(Application.StartupPath+"\\"+filepath, Guid.NewGuid().ToString(), null) { IsSingleLoop = boolloop, };
            var player = new AudioPlay(model1);
            player.Open();
            player.Play();
        }

        /// <summary>
        /// 替换音频
        /// </summary>
        /// <param name="str_id"></param>
        /// <param name="str_tabel"></param>
        /// <returns></returns>
        public static bool ChangeResponderAudio(string str_id,string str_tabel)
        {
            return ChangeResponderAudio(str_id,str_tabel,"音频");
        }
        public static bool ChangeResponderAudio(string str_id, string str_tabel,string fielname)
        {
            try
            {
                OpenFileDialog filedialog = new OpenFileDialog();
                filedialog.InitialDirectory = Application.StartupPath + "\\音频\\";
                filedialog.Filter = "音频文件(*.wav)|*.wav";
                filedialog.RestoreDirectory = true;
                if (filedialog.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fi = new FileInfo(filedialog.FileName);
                    MyModule mymc = new MyModule();
                    // The blob goes in through the ? parameter; only the table, the column and the
                    // integer id are part of the text.
                    string str_sql = "update " + str_tabel + " set "+ fielname+"=? where id=" + int.Parse(str_id).ToString();


                    using FileStream fs_wav = new FileStream(filedialog.FileName, FileMode.Open);
                    using BinaryReader reader = new BinaryReader(fs_wav);
                    byte[] b_wav = reader.ReadBytes((int)fs_wav.Length);
                    MemoryStream ms_wav = new MemoryStream(b_wav);

                    // The new audio is previewed before the update runs, so if the update fails
                    // the sound still plays and false is returned after the message.
                    PlayMusic(ms_wav);  //播放


                    mymc.getsqlcom(str_sql,b_wav);
                    reader.Close();
                    fs_wav.Close();
                    fs_wav.Dispose();

                   

                    return true;

                }
                else
                {

                    return false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message+"\n更换音频失败!", "提示！");
                return false;
            }
        }


        public static bool MakeMusic()
        {
            // Exceptions are not caught here, and true is returned whenever the loop finishes.
            DataTable dt = new MyModule().getDataTable("select * from 代表队信息 order by id");
            string sourcePath = Application.StartupPath + "\\音频\\";
            if (!Directory.Exists(sourcePath))
            {
                Directory.CreateDirectory(sourcePath);
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Both files are written only for teams with a 犯规音频; a team without one gets
                // neither file, even if it has 音频.
                if (dt.Rows[i]["犯规音频"] != DBNull.Value)
                {
                    // Files are named id plus name, e.g. id 3 named 红队 gives "3红队.wav" and
                    // "3红队成功.wav"; existing files are kept and not refreshed from the database.
                    string filename = sourcePath + dt.Rows[i]["id"].ToString() + dt.Rows[i]["名称"].ToString() + ".wav";
                    if (!File.Exists(filename))
                    {

                        byte[] a = (byte[])(dt.Rows[i]["犯规音频"]);
                        FileInfo file = new FileInfo(filename);
                        FileStream ss = file.OpenWrite(); //将byte[]写入文件 
                        ss.Write(a, 0, a.Length);
                        ss.Close();
                        ss.Dispose();

                    }

                    //成功音频
                    filename = sourcePath + dt.Rows[i]["id"].ToString() + dt.Rows[i]["名称"].ToString() + "成功.wav";

                    // A team without a success audio has no file to write.
                    if (!File.Exists(filename) && dt.Rows[i]["音频"] != DBNull.Value)
                    {

                        byte[] a = (byte[])(dt.Rows[i]["音频"]);
                        FileInfo file = new FileInfo(filename);
                        FileStream ss = file.OpenWrite(); //将byte[]写入文件 
                        ss.Write(a, 0, a.Length);
                        ss.Close();
                        ss.Dispose();

                    }

                }
            }

            return true;
        }
    }
}

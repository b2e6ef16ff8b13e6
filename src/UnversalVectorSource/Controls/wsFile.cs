using System;
using System.Text;
using System.IO;

namespace Unversal_Vector_Source.Controls
{
    internal class wsFile
    {
        /// <summary>
        /// The names tab and space do not match their values: tab holds '\xB2' and space holds a
        /// real tab.
        /// </summary>
        public const char tab = '\xB2';
        public const string space = "\t";
        public const char eof = '\r';
        public const byte CR = 13;
        public const string DateFmt = "yyyy-MM-dd HH:mm:ss.ff";

        public const int HeaderLength = 64;
        /// <summary>
        /// 이진파일 포멧[Unsigned 16bit]으로 파일을 쓰기합니다.
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool WriteBXF(string filename, UInt16[] data)
        {
            // The writer closes the stream even when a write throws.
            try
            {
                using (BinaryWriter bw = new BinaryWriter(File.Open(filename, FileMode.Create), new System.Text.UTF8Encoding()))
                {
                    for (int i = 0; i < data.Length; i++)
                    {
                        // Each value is written as 2 bytes, little-endian, with no header or count.
                        bw.Write(data[i]);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 이진파일 포멧[byte 8bit]으로 파일을 쓰기합니다.
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static bool WriteBXF(string filename, byte[] buffer)
        {
            try
            {
                using (BinaryWriter bw = new BinaryWriter(File.Open(filename, FileMode.Create), new System.Text.UTF8Encoding()))
                {
                    // Writes only the raw bytes, with no length prefix.
                    bw.Write(buffer);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 이진파일을 읽기 위해 오픈합니다. 읽기후 반드시 FileStream 과 BinaryReader 변수는 닫아 주어야 합니다.
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="br"></param>
        /// <returns></returns>
        public static bool OpenBXF(string filename, out FileStream fs, out BinaryReader br)
        {
            fs = null;
            br = null;
            try
            {
                fs = new FileStream(filename, FileMode.Open);
                br = new BinaryReader(fs, new System.Text.UTF8Encoding());
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 이진 파일을 텍스트 문자열 포멧으로 읽습니다.
        /// </summary>
        /// <param name="br"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool ReadBXF(BinaryReader br, out string text)
        {
            try
            {
                // ReadString expects a 7-bit-encoded length prefix followed by UTF-8 bytes.
                text = br.ReadString();
                return true;
            }
            catch
            {
                text = string.Empty;
                return false;
            }
        }
        /// <summary>
        /// 이진 파일을 10진 숫자 포멧으로 읽습니다.
        /// </summary>
        /// <param name="br"></param>
        /// <param name="dec"></param>
        /// <returns></returns>
        public static bool ReadBXF(BinaryReader br, out decimal dec)
        {
            try
            {
                dec = br.ReadDecimal();
                return true;
            }
            catch
            {
                dec = default(decimal);
                return false;
            }
        }
        /// <summary>
        /// 이진 파일을 텍스트 문자열과 10진 숫자 포멧으로 읽습니다.
        /// </summary>
        /// <param name="br"></param>
        /// <param name="text"></param>
        /// <param name="dec"></param>
        /// <returns></returns>
        public static bool ReadBXF(BinaryReader br, out string text, out decimal dec)
        {
            try
            {
                text = br.ReadString();
                dec = br.ReadDecimal();
                return true;
            }
            catch
            {
                text = string.Empty;
                dec = default(decimal);
                return false;
            }
        }
        /// <summary>
        /// 이진 파일을 DateTime 과 숫자 포멧으로 읽습니다.
        /// </summary>
        /// <param name="br"></param>
        /// <param name="datetime"></param>
        /// <param name="dec"></param>
        /// <returns></returns>
        public static bool ReadBXF(BinaryReader br, out DateTime datetime, out decimal dec)
        {
            try
            {
                // The date is stored as text and parsed with the current culture, so files written
                // under another culture may fail to parse.
                datetime = Convert.ToDateTime(br.ReadString());
                dec = br.ReadDecimal();
                return true;
            }
            catch
            {
                datetime = default(DateTime);
                dec = default(decimal);
                return false;
            }
        }
        /// <summary>
        /// 이진 파일을 Single [] 배열 포멧으로 읽습니다.
        /// </summary>
        /// <param name="br"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool ReadBXF(BinaryReader br, out float[] data)
        {
            // The layout is the element count as a length-prefixed string, followed by that many
            // 4-byte floats. On failure data is null, not empty.
            try
            {
                string array = br.ReadString();
                data = new float[Convert.ToInt32(array)];
                for (int i = 0; i < data.Length; i++)
                    data[i] = br.ReadSingle();
                return true;
            }
            catch
            {
                data = null;
                return false;
            }
        }
        /// <summary>
        /// 이진 파일을 텍스트 문자열과 Single [] 배열 포멧으로 읽습니다.
        /// </summary>
        /// <param name="br"></param>
        /// <param name="text"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool ReadBXF(BinaryReader br, out string text, out float[] data)
        {
            try
            {
                text = br.ReadString();
                string array = br.ReadString();
                data = new float[Convert.ToInt32(array)];
                for (int i = 0; i < data.Length; i++)
                    data[i] = br.ReadSingle();
                return true;
            }
            catch
            {
                text = string.Empty;
                data = null;
                return false;
            }
        }
        /// <summary>
        /// 이진 파일을 DateTime 과 Single [] 배열 포멧으로 읽습니다.
        /// </summary>
        /// <param name="br"></param>
        /// <param name="datetime"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool ReadBXF(BinaryReader br, out DateTime datetime, out float[] data)
        {
            try
            {
                datetime = Convert.ToDateTime(br.ReadString());
                string array = br.ReadString();
                data = new float[Convert.ToInt32(array)];
                for (int i = 0; i < data.Length; i++)
                    data[i] = br.ReadSingle();
                return true;
            }
            catch
            {
                datetime = default(DateTime);
                data = null;
                return false;
            }
        }
        /// <summary>
        /// 이진 파일을 DateTime 과 10진 숫자 [] 배열 포멧으로 읽습니다.
        /// </summary>
        /// <param name="br"></param>
        /// <param name="datetime"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool ReadBXF(BinaryReader br, out DateTime datetime, out decimal[] data)
        {
            try
            {
                datetime = Convert.ToDateTime(br.ReadString());
                string array = br.ReadString();
                data = new decimal[Convert.ToInt32(array)];
                for (int i = 0; i < data.Length; i++)
                    data[i] = br.ReadDecimal();
                return true;
            }
            catch
            {
                datetime = default(DateTime);
                data = null;
                return false;
            }
        }
        /// <summary>
        /// 이진파일을 클로즈 합니다.
        /// </summary>
        /// <param name="fs"></param>
        /// <param name="br"></param>
        /// <returns></returns>
        public static bool CloseBXF(FileStream fs, BinaryReader br)
        {
            try
            {
                // Closing br already closes fs, so the second Close has nothing left to do.
                br.Close();
                fs.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Txt 파일을 실수 형태 파일로 가정하고 파일로 부터 실수를 읽어옵니다.
        /// </summary>
        /// <param name="filename">파일명</param>
        /// <returns>파일로 부터 읽어드린 Collection</returns>
        public static System.Collections.ObjectModel.Collection<double> ReadTXT(string filename)
        {
            System.Collections.ObjectModel.Collection<double> array = new System.Collections.ObjectModel.Collection<double>();
            using (StreamReader sr = new StreamReader(filename))
            {
                String line;
                String[] values = null;
                while ((line = sr.ReadLine()) != null)
                {
                    if ((line.Length > 0) && (line.Substring(0, 1) != "#"))
                    {
                        try
                        {
                            values = line.Split();
                            for (int i = 0; i < values.Length; i++)
                            {
                                if (values[i].Length > 0)
                                    array.Add(Convert.ToDouble(values[i]));
                            }
                        }
                        catch
                        {
                            System.Windows.Forms.MessageBox.Show("Fail To Read Specified Data", "Read File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return null;
                        }
                    }
                }
            }
            return array;
        }
        /// <summary>
        /// _data 배열을 파일로 씁니다.
        /// </summary>
        /// <param name="filename">쓸 파일명</param>
        /// <param name="_data">쓸 배열</param>
        /// <returns>성공 여부</returns>
        public static bool WriteFile(string filename, double[] _data)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(filename))
                {
                    String line = string.Empty;
                    for (int i = 0; i < _data.Length; i++)
                    {
                        // WriteLine already adds a newline, so the added "\n" leaves a blank-looking
                        // line after every value. ReadTXT skips these lines when reading back.
                        line = (_data[i].ToString() + "\n");
                        sw.WriteLine(line);
                    }
                    sw.Flush();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}

/*
 * Turns objects into byte arrays with BinaryFormatter and back, with optional gzip compression for
 * DataSets. The DataSet overloads chain these steps: serialize then compress on the way out, and
 * decompress then deserialize on the way back. Deserialization goes through DataSetBinder, which
 * limits the types that may be rebuilt. Most methods catch everything and return null.
 * BinaryDeserialize(byte[]) and DeCompress let exceptions escape, and the DataSet overload turns
 * those into null.
 */
using System.IO;
using System.Data;

namespace DORLAVEX.Business
{
    public class ZIPHelper
    {
        #region 序列化 反序列化
        //序列化对象，返回二进制数组
        public static byte[] BinarySerialize(object obj)
        {
            try
            {
                if (obj == null)
                    return null;
                MemoryStream ms = new MemoryStream();
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formatter.Serialize(ms, obj);
                ms.Seek(0, SeekOrigin.Begin);
                // ToArray copies the whole buffer no matter where the position is.
                byte[] result = ms.ToArray();
                ms.Close();
                return result;
            }
            catch
            {
                return null;
            }
        }
        //序列化DataSet 并且压缩
        public static byte[] BinarySerialize(DataSet dsDataSet, bool requiredCompress)
        {
            try
            {

                System.Diagnostics.Stopwatch objStopwatch = new System.Diagnostics.Stopwatch();
                objStopwatch.Start();
                byte[] bytResult = null;
                if (requiredCompress)
                {
                    // A null dsDataSet makes the inner call return null. Compress then throws on
                    // bytData.Length inside its own try and returns null, so the result is null.
                    bytResult = ZIPHelper.Compress(BinarySerialize(dsDataSet));
                }
                else
                {
                    bytResult = BinarySerialize(dsDataSet);
                }
                objStopwatch.Stop();

                return bytResult;

            }
            catch
            {
                return null;
            }
        }
        //反序列化对象(只限DataSet)
        public static object BinaryDeserialize(byte[] data)
        {
            // Null or empty input returns null without touching the formatter.
            if (data == null || data.Length == 0)
                return null;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // A rejected type makes the binder throw SerializationException. This method has no
            // catch, so the exception reaches the caller.
            formatter.Binder = new DataSetBinder();
            MemoryStream ms = new MemoryStream();
            ms.Write(data, 0, data.Length);
            ms.Flush();
            // After Write the position sits at the end, so without this rewind Deserialize would
            // read nothing and throw.
            ms.Seek(0, SeekOrigin.Begin);
            return formatter.Deserialize(ms);
        }
        //The bytes come from the other side (web service or client): only the types a serialized DataSet holds
        //(DataSet, and the Version it writes) are let through, any other type stops the deserialization.
        class DataSetBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override System.Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(DataSet).FullName) return typeof(DataSet);
                if (typeName == typeof(System.Version).FullName) return typeof(System.Version);
                throw new System.Runtime.Serialization.SerializationException(typeName);
            }
        }
        //反序列化DataSet 并且解压
        public static DataSet BinaryDeserialize(byte[] data, bool requiredUnCompress)
        {
            try
            {
                System.Diagnostics.Stopwatch objStopwatch = new System.Diagnostics.Stopwatch();
                objStopwatch.Start();
                DataSet myData = null;
                if (requiredUnCompress)
                {
                    // Bad gzip data, a type the binder rejects, or a top-level Version that fails
                    // the DataSet cast all throw here. The catch below turns each of these into
                    // null.
                    myData = (DataSet)ZIPHelper.BinaryDeserialize(ZIPHelper.DeCompress(data));
                }
                else
                {
                    myData = (DataSet)ZIPHelper.BinaryDeserialize(data);
                }
                objStopwatch.Stop();
                return myData;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region 压缩 解压缩
        //用gzip压缩字节数组
        public static byte[] Compress(byte[] bytData)
        {
            try
            {
                MemoryStream resultStream = new MemoryStream();
                Stream zipStream = new System.IO.Compression.GZipStream(resultStream, System.IO.Compression.CompressionMode.Compress);
                // A null bytData throws here and is caught, returning null.
                zipStream.Write(bytData, 0, bytData.Length);
                // Closing writes the gzip trailer into resultStream. ToArray still works on the
                // closed MemoryStream, and reading before Close could give a truncated archive.
                zipStream.Close();
                byte[] ret = resultStream.ToArray();
                return ret;
            }
            catch
            {
                return null;
            }
        }
        #region  解压缩
        /// <summary>
        /// There is no try here, so null or invalid gzip input throws to the caller.
        /// </summary>
        public static byte[] DeCompress(byte[] bytInput)
        {
            // Output is read in chunks of up to 4096 bytes until Read returns 0. For example,
            // 10000 decompressed bytes take at least three reads before the final zero.
            byte[] writeData = new byte[4096];
            MemoryStream outBuffer = new MemoryStream();
            //创建一个gzip解压流
            Stream outStream = new System.IO.Compression.GZipStream(new MemoryStream(bytInput), System.IO.Compression.CompressionMode.Decompress);
            int currentQuantity = outStream.Read(writeData, 0, writeData.Length);
            //逐块读取解压后的数据，写入内存流
            while (currentQuantity > 0)
            {
                outBuffer.Write(writeData, 0, currentQuantity);
                currentQuantity = outStream.Read(writeData, 0, writeData.Length);
            }
            outBuffer.Flush();
            return outBuffer.ToArray();
        }
        #endregion
        #endregion
    }


}

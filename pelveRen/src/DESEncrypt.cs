using System;
using System.Security.Cryptography;
using System.IO;

namespace pelveRen
{
    public class DESEncrypt
    {
        public static void Encrypt(String Filepath,String Filename)
        {
            //加密掉文件

            //要加密的文件名参数
            String fileSource = Filepath;
            String fileDestin= Filename + ".jm";
            //加密系数
            byte[] rgbIV = { 1, 2, 3, 4, 5, 6, 7, 8 };
            //加密锁匙，必须为8位
            byte[] rgbkeyStr = { };
            String keyStr = "KEY_PLACEHOLDER"; //这个就是加密锁匙，你可以改成任意8位字符

            if (keyStr.Length == 6)
            {
                rgbkeyStr = new byte[] {(byte) keyStr[0], (byte) keyStr[1], (byte) keyStr[2], (byte) keyStr[3], (byte) keyStr[4], (byte) keyStr[5], 7, 8};
            }
            if (keyStr.Length == 7)
            {
                rgbkeyStr = new byte[] { (byte)keyStr[0], (byte)keyStr[1], (byte)keyStr[2], (byte)keyStr[3], (byte)keyStr[4], (byte)keyStr[5], (byte)keyStr[6], 7 };
            }
            if (keyStr.Length >= 8)
            {
                rgbkeyStr = new byte[] { (byte)keyStr[0], (byte)keyStr[1], (byte)keyStr[2], (byte)keyStr[3], (byte)keyStr[4], (byte)keyStr[5], (byte)keyStr[6], (byte)keyStr[7] };
            }

            FileStream fin = new FileStream(fileSource, FileMode.Open, FileAccess.Read);
            FileStream fout = new FileStream(fileDestin, FileMode.OpenOrCreate, FileAccess.Write);
            fout.SetLength(0);


            //创建文件大小
            byte[] bytes = new byte[100];     //接收根据文件
            int read = 0;                    //实际读起的字节数
            int value = 0;               //为读取文件转化成的大小
            value = (int)fin.Length;

            DES des = new DESCryptoServiceProvider();//声明DES对象


            CryptoStream encStream = new CryptoStream(fout,
                  des.CreateEncryptor(rgbkeyStr, rgbIV),
                  CryptoStreamMode.Write);
            //加密文件

            // 以 byte fileContent[] 为参数调用CryptoStream 类的构造函数
            // 创建一个新的实例.CryptoStreamMode.Write表明用此实例来加密 
            // 和将给它的内容写到基础的流中

            while (read < value)     //读取源文件提交到加密流
            {
                int num = fin.Read(bytes, 0, 100);        //fin读取实际读起的字节数

                encStream.Write(bytes, 0, num);           //实际执行已支持接口更改参数的写入编辑

                read = read + num;
            }

            encStream.Close();          //关闭加密流
            fin.Close();                //关闭源文件
            fout.Close();               //关闭储存文件

        }

        public static void Deciphering(String Filepath, String Filename)
        {
            String fileSource = Filepath;
            String fileDestin = Filename;
            //解密挂文件

            byte[] rgbIV = { 1, 2, 3, 4, 5, 6, 7, 8 };

            byte[] rgbkeyStr = { };
            String keyStr = "KEY_PLACEHOLDER";

            if (keyStr.Length == 6)
            {
                rgbkeyStr = new byte[] { (byte)keyStr[0], (byte)keyStr[1], (byte)keyStr[2], (byte)keyStr[3], (byte)keyStr[4], (byte)keyStr[5], 7, 8 };
            }
            if (keyStr.Length == 7)
            {
                rgbkeyStr = new byte[] { (byte)keyStr[0], (byte)keyStr[1], (byte)keyStr[2], (byte)keyStr[3], (byte)keyStr[4], (byte)keyStr[5], (byte)keyStr[6], 7 };
            }
            if (keyStr.Length >= 8)
            {
                rgbkeyStr = new byte[] { (byte)keyStr[0], (byte)keyStr[1], (byte)keyStr[2], (byte)keyStr[3], (byte)keyStr[4], (byte)keyStr[5], (byte)keyStr[6], (byte)keyStr[7] };
            }     

            FileStream fin = new FileStream(fileSource, FileMode.Open, FileAccess.Read);
            FileStream fout = new FileStream(fileDestin, FileMode.OpenOrCreate, FileAccess.Write);
            fout.SetLength(0);



            byte[] bytes = new byte[100];     //接收根据文件
            int read = 0;                    //实际读起的字节数
            int value = 0;                   //为读取文件转化成的大小
            value = (int)fin.Length;

            DES des = new DESCryptoServiceProvider();//声明DES对象


            CryptoStream encStream = new CryptoStream(fout,
                  des.CreateDecryptor(rgbkeyStr, rgbIV),
                  CryptoStreamMode.Write);


            while (read < value)    //读取源文件提交到加密流
            {
                int num = fin.Read(bytes, 0, 100);        //fin读取实际读起的字节数

                encStream.Write(bytes, 0, num);             //实际执行已支持接口更改参数的

                read = read + num;
            }
            encStream.Close();                  //关闭加密流
            fin.Close();                        //关闭源文件
            fout.Close();                       //关闭储存文件
        }
    }


}

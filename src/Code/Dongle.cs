/*
 * Declares the native entry points of ET199_32.dll and RSAEnc.dll so managed code can call them
 * directly through P/Invoke. Every dongle call takes the same context byte array. ETEnum fills
 * that array, and it is then handed to ETOpen, to the PIN calls, to ETExecute or ETControl for
 * data and serial-number access, and last to ETClose. Each dongle function reports its outcome
 * only through its uint status code, so the caller has to test that code after every step before
 * going on. RSAData takes no context array and works only on the key and data buffers it is given.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Management;

namespace syrivan.Code
{
    /// <summary>
    /// Holds only static extern declarations and no state. Byte arrays are pinned for the length of
    /// a call and passed as pointers to their first element. Native writes into pETContextList,
    /// pOutBuffer or pbData therefore show up in the same managed arrays afterwards, and each array
    /// must already be at least as long as the size passed with it. A ref uint parameter passes the
    /// address of the caller's variable, which receives counts such as the bytes returned.
    /// RSAData's documented -1 failure result arrives as 4294967295 (0xFFFFFFFF), because the
    /// return type is uint.
    /// </summary>
    public class Dongle
    {
        /// <summary>
        /// 枚举当前系统中所有的ET199系列以及ET8系列加密锁
        /// </summary>
        /// <param name="pETContextList">指向一段足够长度的内存。如果该指针为NULL，dwET199Count返回系统中ET199加密锁的数量。</param>
        /// <param name="dwET199Count">足够长度内存的大小（建议不小于128Bytes）,如果为0，通过dwET199Count返回系统中ET199加密锁的数量。</param>
        /// <returns>操作返回的状态码。</returns>
        [DllImport("ET199_32.dll")]
        public static extern uint ETEnum(byte[] pETContextList, ref uint dwET199Count);

        /// <summary>
        /// 打开(占用)由ETSetIndex所设置的加密锁，后续操作都将针对该加密锁。
        /// </summary>
        /// <param name="pETContextList">用于管理加密锁的指针，请参考8.2。</param>
        /// <returns>操作返回的状态码。</returns>
        [DllImport("ET199_32.dll")]
        public static extern uint ETOpen(byte[] pETContextList);

        /// <summary>
        /// 释放(关闭)当前加密锁。
        /// </summary>
        /// <param name="pETContextList">用于管理加密锁的指针，请参考8.2。</param>
        /// <returns>操作返回的状态码。</returns>
        [DllImport("ET199_32.dll")]
        public static extern uint ETClose(byte[] pETContextList);

        /// <summary>
        /// 到加密锁验证用户PIN码。如果验证通过，则允许用户继续操作；否则，加密锁拒绝后续敏感操作请求。
        /// </summary>
        /// <param name="pETContextList">用于管理加密锁的指针，请参考8.2。</param>
        /// <param name="pbPin">PIN码数据。</param>
        /// <param name="dwPinLen">PIN码长度必须在HASP_PIN_MAX_LEN中。</param>
        /// <param name="dwPinType">
        /// PIN组合使用方式，取值如下：
        /// ET_USER_PIN=0      用户PIN
        /// ET_OPERATOR_PIN=1  操作员PIN
        /// ET_MASTER_PIN=2    管理员PIN
        /// </param>
        /// <returns>操作返回的状态码。</returns>
        [DllImport("ET199_32.dll")]
        public static extern uint ETVerifyPin(byte[] pETContextList, byte[] pbPin, uint dwPinLen, uint dwPinType);

        /// <summary>
        /// 修改指定的pin码
        /// </summary>
        /// <param name="pETContextList">用于管理加密锁的指针，请参考8.2。</param>
        /// <param name="pbOldPin">原始PIN码数据。</param>
        /// <param name="dwOldPinLen">原始PIN码长度，在ETSetPin中定义过。</param>
        /// <param name="pbNewPin">新的PIN码数据。</param>
        /// <param name="dwNewPinLen">新的PIN码数据长度，必须在ET199_PIN_MAX_LEN中。</param>
        /// <param name="dwPinType">
        /// PIN组合使用方式，取值如下：
        /// ET199_USER_PIN=0       用户PIN
        /// ET199_OPERATOR_PIN=1   操作员PIN
        /// ET199_MASTER_PIN=2     管理员PIN
        /// </param>
        /// <param name="byPinTryCount">
        /// 在PIN被锁住之前可以尝试的最大次数限制。当byPinTryCount＝0时，尝试次数没有限制。
        /// 当PIN码锁被锁住时，只有通过管理员PIN码验证后才能重新设置用户或操作员PIN码。
        /// </param>
        /// <returns>操作返回的状态码。</returns>
        [DllImport("ET199_32.dll")]
        public static extern uint ETChangePin(byte[] pETContextList, byte[] pbOldPin, uint dwOldPinLen, byte[] pbNewPin, uint dwNewPinLen, uint dwPinType, byte byPinTryCount);

        /// <summary>
        /// 该函数用于任意数据文件的读写操作，控制非加密锁基本系统数据文件；操作加密锁里面由ETCreateFile创建的相关私有数据文件。操作标识由加密锁内部运算处理后，得出统一的操作偏移字节。
        /// </summary>
        /// <param name="pETContextList">用于管理加密锁的指针，请参考8.2。</param>
        /// <param name="lpszFileID">文件标识。</param>
        /// <param name="pInBuffer">输入缓冲区。</param>
        /// <param name="dwInbufferSize">对于读输入缓冲区为8个byte；对于写输入缓冲区必须在0～230范围里取指。</param>
        /// <param name="pOutBuffer">用于接收返回数据的缓冲区，长度必须大于等于dwInbufferSize。</param>
        /// <param name="dwOutBufferSize">输出缓冲区大小。</param>
        /// <param name="pdwBytesReturned">指向一个32位的无符号值，指向操作成功后读取到的字节数。</param>
        /// <returns>操作返回的状态码。</returns>
        [DllImport("ET199_32.dll")]
        public static extern uint ETExecute(byte[] pETContextList, byte[] lpszFileID, byte[] pInBuffer, uint dwInbufferSize, byte[] pOutBuffer, uint dwOutBufferSize, ref uint pdwBytesReturned);

        /// <summary>
        /// 读/写加密锁状态控制指令。
        /// </summary>
        /// <param name="pETContextList">用于管理加密锁的指针，请参考8.2。</param>
        /// <param name="dwCtlCode">
        /// 控制指令
        /// 
        /// 0x1:读取加密锁的序列号
        ///  输出缓冲区包含32 bit的序列号，其中高28 bit 是加密锁厂商的序列号（Vendor SN），低4bit 是同款锁的产品个数（Product SN）。读取成功时，pdwBytesReturned等于4。
        /// 
        /// 0x2:校验加密锁出厂时写在AES存储器里的5个字节的Vendor Code
        ///  输出缓冲区不需要数据，读取成功时，pdwBytesReturned等于0。
        /// </param>
        /// <param name="pInBuffer">输入缓冲区。</param>
        /// <param name="dwInbufferSize">输入缓冲区大小。
        /// 在使用ET199_CTRL_GET_SN命令读取加密锁的序列号时，该参数值无', 用户可设为0；
        /// 在使用ET199_CTRL_VERIFY_VENDORCODOE 命令校验加密锁出厂时写在AES存储器里的5个字节的Vendor Code时，输入缓冲区存放4个字节的随机数，因此参数值为4。
        /// </param>
        /// <param name="pOutBuffer">输出缓冲区。</param>
        /// <param name="dwOutBufferSize">输出缓冲区大小。
        /// 在使用ET199_CTRL_GET_SN命令读取加密锁的序列号时，该参数值为4（不能为0）；
        /// 在使用ET199_CTRL_VERIFY_VENDORCODOE 命令校验加密锁出厂时写在AES存储器里的5个字节的Vendor Code时，该参数值为0。
        /// </param>
        /// <param name="pdwBytesReturned">指向一个32位的无符号值，指向操作成功后返回的字节数。</param>
        /// <returns>操作返回的状态码。</returns>
        [DllImport("ET199_32.dll")]
        public static extern uint ETControl(byte[] pETContextList, uint dwCtlCode, byte[] pInBuffer, uint dwInbufferSize, byte[] pOutBuffer, uint dwOutBufferSize, ref uint pdwBytesReturned);

        /// <summary>
        /// RSAEnc算法接口函数
        /// </summary>
        /// <param name="pbPubKey">指向算法公钥的指针，加密时为公钥，解密时为私钥。</param>
        /// <param name="ulPubKeyLen">算法密钥长度。</param>
        /// <param name="pbData">指向待处理数据的指针（不大于算法密钥长度）。</param>
        /// <param name="ulDataLen">数据的长度。</param>
        /// <returns>操作结果，返回＋1表示操作成功，返回-1表示操作失败。</returns>
        [DllImport("RSAEnc.dll")]
        public static extern uint RSAData(byte[] pbPubKey, uint ulPubKeyLen, byte[] pbData, uint ulDataLen);
    }
}

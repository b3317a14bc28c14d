/*
 * The licence check. Each machine has a machine code, a hash of its host identifiers (processor
 * and board serials where Windows management is available, else the network card address, and
 * the machine name). The serial for a version is a one-way hash of that machine code, the version
 * (major.revision) and a fixed secret, so a serial is valid on one machine for one version only.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace syrivan
{
    public class Hasher
    {
        private const string Secret = "XlJcdmTqyKxfgLRrVLKWG9C0";

        /// <summary>
        /// 校验注册码：仅本机机器码在该版本下对应的注册码为真，空注册码为假
        /// </summary>
        /// <param name="serial">注册码</param>
        /// <param name="version">版本（主版本.修订号）</param>
        public bool ComparerSerial(string serial, string version)
        {
            if (string.IsNullOrEmpty(serial))
                return false;
            try
            {
                string hash = HashHex(GetMachineCode() + "|" + version + "|" + Secret);
                return string.Equals(serial, Group(hash.Substring(0, 25), 5), StringComparison.Ordinal);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 本机机器码，如 1A2B-3C4D-5E6F-7A8B
        /// </summary>
        public string GetMachineCode()
        {
            string ids = Environment.MachineName;
            try
            {
                ids += "|" + ManagementIds();
            }
            catch
            {
                // No Windows management here (Mono): the network card stands in.
                ids += "|" + NetworkIds();
            }
            return Group(HashHex(ids).Substring(0, 16), 4);
        }

        /// <summary>
        /// 处理器编号与主板序列号
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ManagementIds()
        {
            string ids = "";
            using (ManagementObjectSearcher cpu = new ManagementObjectSearcher("select ProcessorId from Win32_Processor"))
                foreach (ManagementObject mo in cpu.Get())
                    ids += Convert.ToString(mo["ProcessorId"]);
            using (ManagementObjectSearcher board = new ManagementObjectSearcher("select SerialNumber from Win32_BaseBoard"))
                foreach (ManagementObject mo in board.Get())
                    ids += Convert.ToString(mo["SerialNumber"]);
            return ids;
        }

        /// <summary>
        /// 第一块已连接网卡的物理地址（按名称排序）
        /// </summary>
        private static string NetworkIds()
        {
            try
            {
                List<NetworkInterface> cards = new List<NetworkInterface>();
                foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (n.NetworkInterfaceType == NetworkInterfaceType.Loopback || n.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
                        continue;
                    if (n.OperationalStatus != OperationalStatus.Up || n.GetPhysicalAddress().GetAddressBytes().Length == 0)
                        continue;
                    cards.Add(n);
                }
                cards.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
                return cards.Count > 0 ? cards[0].GetPhysicalAddress().ToString() : "";
            }
            catch
            {
                return "";
            }
        }

        private static string HashHex(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// 每size个字符以“-”分组
        /// </summary>
        private static string Group(string text, int size)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < text.Length; i += size)
            {
                if (sb.Length > 0)
                    sb.Append('-');
                sb.Append(text.Substring(i, Math.Min(size, text.Length - i)));
            }
            return sb.ToString();
        }
    }
}

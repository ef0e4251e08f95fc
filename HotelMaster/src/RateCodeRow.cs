/*
 * Decodes strings from a shared character table, with a cache, and wraps two property setters and
 * a schema-set lookup behind key checks. DecodeString XORs its two keys with a constant to find a
 * record, then decodes only on the first request for that record's cache slot.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml.Schema;

namespace HotelMaster
{
    public partial class RateCodeRow
    {
        private static readonly char[] KeyData;
        private static readonly char[] EncodedData;
        private static readonly string[] StringCache;

        internal static string DecodeString(int key1, int key2)
        {
            // A record holds the cache slot, the low and high 16 bits of the length, then the
            // encoded characters.
            int offset = key1 ^ 828697520 ^ key2;
            char[] data = EncodedData;
            int index = data[offset];
            string text = StringCache[index];
            if (text != null)
            {
                return text;
            }
            int length = data[offset + 1];
            // Example: data[offset+1]=5 and data[offset+2]=1 give length 65541.
            length = (data[offset + 2] << 16) + length;
            char[] chars = new char[length];
            char[] key = KeyData;
            int keyLength = key.Length;
            offset += 3;
            for (int i = 0; i < length; i++)
            {
                // The key position is shifted by the cache slot.
                chars[i] = (char)(data[offset + i] ^ key[(i + index) % keyLength]);
            }
            text = new string(chars);
            // The cache is written without locking, so two first calls may both decode.
            StringCache[index] = text;
            return text;
        }

        internal static void SetBodyHtml(MailMessage message, bool isBodyHtml, int key1, int key2)
        {
            // This spins until the keys XOR to 9; any other pair never returns.
            while ((key2 ^ key1) != 9)
            {
            }
            message.IsBodyHtml = isBodyHtml;
        }

        internal static void SetSizeMode(PictureBox pictureBox, PictureBoxSizeMode sizeMode, int key1, int key2)
        {
            // The same check, needing 92.
            while ((key2 ^ key1) != 92)
            {
            }
            pictureBox.SizeMode = sizeMode;
        }

        internal static bool SchemaSetContains(XmlSchemaSet schemaSet, string targetNamespace, int key1, int key2)
        {
            // The same check, needing 75.
            while ((key2 ^ key1) != 75)
            {
            }
            return schemaSet.Contains(targetNamespace);
        }
        internal static class Globals
        {
            internal const string PercentSymbol = "%";
        }
    }
}

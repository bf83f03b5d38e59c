/*
 * Identifies an item by a centrale byte, a function byte and a 16-bit number, with equality,
 * ordering, cloning and XML persistence. GetHashCode packs the three parts into one int and the
 * int constructor unpacks it, so the hash also works as a compact key. Equals adds looser matches
 * for some function codes, and sortTFT supplies a second ordering built on GetScreenFunction.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using be.cyladex.nbtbase.interfaces;

namespace be.cyladex.nbtbase.classes
{
    public class TTAdres : IComparable, ICloneable, IXMLWritable
    {
        private byte mCentrale;
        public byte mFnc;
        public short mNr;

        public byte Centrale
        {
            get { return mCentrale; }
            // Centrale 255 is stored as 0 on every path through this setter, including the
            // constructors, Clone and ReadFromXml.
            set { if (value == 255) mCentrale = 0; else mCentrale = value; }
        }

        public TTAdres(byte centrale, byte fnc, short nr)
        {
            Centrale = centrale;
            this.mFnc = fnc;
            this.mNr = nr;
        }

        public TTAdres(XmlNode xmlNode)
        {
            ReadFromXml(xmlNode);
        }

        public TTAdres(int hashCode)
        {
            // Reverses GetHashCode: 0x02140005 gives centrale 2, function 0x14 and number 5; a low
            // half of 0xFFFF comes back as short -1.
            Centrale = (byte)((hashCode & 0xff000000) >> 24);
            mFnc = (byte)((hashCode & 0x00ff0000) >> 16);
            mNr = (short)(hashCode & 0x0000ffff);
        }

        public override int GetHashCode()
        {
            // The cast to ushort stops a negative number from sign-extending over the upper bytes;
            // centrale 2, function 0x14, number 5 yields 0x02140005.
            return (this.Centrale << 24 | this.mFnc << 16 | (ushort)this.mNr);
        }

        public ushort GetBasicHashCode()
        {
            // Centrale 3 and number 5 give 0x3005.
            return (ushort)((this.Centrale << 12) | (ushort)this.mNr);
        }

        public override bool Equals(object obj)
        {
            if (obj.GetType() == this.GetType())
            {
                TTAdres lAdres = (TTAdres)obj;
                if (lAdres.Centrale == this.Centrale && lAdres.mFnc == this.mFnc && lAdres.mNr == this.mNr)
                    return true;

                int xLD;
                int yLD;

                // For function 0x14 the low 12 bits of both numbers must match and the top 4 bits
                // may name a centrale: with this at centrale 3, number 0x0005 and the other at
                // centrale 1, number 0x3005, xLD is 3 and equals this centrale, so they are equal.
                // Two different nonzero top nibbles never match.
                if (lAdres.mFnc == 0x14 && lAdres.mFnc == this.mFnc)
                {
                    if ((lAdres.mNr & 0x0FFF) == (this.mNr & 0x0FFF))
                    {
                        xLD = (lAdres.mNr & 0xF000) >> 12;
                        yLD = (this.mNr & 0xF000) >> 12;
                        if ((yLD != 0x00 && xLD != 0x00) && xLD != yLD) return false;
                        if (yLD != 0x00 && yLD == lAdres.Centrale) return true;
                        if (xLD != 0x00 && xLD == this.Centrale) return true;
                    }
                }

                // Same rule for function 0x1F, with the low byte as the number and the high byte
                // as the centrale.
                if (lAdres.mFnc == 0x1F && lAdres.mFnc == this.mFnc)
                {
                    if ((lAdres.mNr & 0x00FF) == (this.mNr & 0x00FF))
                    {
                        xLD = (lAdres.mNr & 0xFF00) >> 8;
                        yLD = (this.mNr & 0xFF00) >> 8;
                        if ((yLD != 0x00 && xLD != 0x00) && xLD != yLD) return false;
                        if (yLD != 0x00 && yLD == lAdres.Centrale) return true;
                        if (xLD != 0x00 && xLD == this.Centrale) return true;
                    }
                }

                // Codes 0x67 and 0x06 count as one function when centrale and number agree; 0x05
                // and 0x0C are paired the same way below.
                if ((lAdres.mFnc == 0x67 || lAdres.mFnc == 0x06) && (this.mFnc == 0x67 || this.mFnc == 0x06))
                {
                    if (lAdres.Centrale == this.Centrale && lAdres.mNr == this.mNr)
                        return true;
                }
                if ((lAdres.mFnc == 0x05 || lAdres.mFnc == 0x0C) && (this.mFnc == 0x05 || this.mFnc == 0x0C))
                {
                    if (lAdres.Centrale == this.Centrale && lAdres.mNr == this.mNr)
                        return true;
                }
            }
            return false;
        }

        public override string ToString()
        {
            return this.Centrale + "-" + this.mFnc + "-" + this.mNr;
        }

        /// <summary>
        /// Orders by centrale, then function, then number; an object of another type compares as 0,
        /// and null gives -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null) return -1;
            if (obj.GetType() == this.GetType())
            {
                TTAdres lAdres = (TTAdres)obj;
                if (lAdres.Centrale < this.Centrale) return 1;
                if (lAdres.Centrale > this.Centrale) return -1;
                if (lAdres.mFnc < this.mFnc) return 1;
                if (lAdres.mFnc > this.mFnc) return -1;
                if (lAdres.mNr < this.mNr) return 1;
                if (lAdres.mNr > this.mNr) return -1;
            }
            return 0;
        }

        public static IComparer<TTAdres> sortTFT()
        {
            return new sortTFTHelper();
        }

        private class sortTFTHelper : IComparer<TTAdres>
        {
            #region IComparer<TTAdres> Members

            int IComparer<TTAdres>.Compare(TTAdres a1, TTAdres a2)
            {
                byte screenFunction1 = a1.GetScreenFunction();
                byte screenFunction2 = a2.GetScreenFunction();

                // Functions are mapped through GetScreenFunction first, so 0x06 sorts together
                // with 0x67; below that, centrale and number combine as in GetBasicHashCode.
                int key1 = (screenFunction1 << 16) | ((a1.Centrale << 12) | (ushort)a1.mNr);
                int key2 = (screenFunction2 << 16) | ((a2.Centrale << 12) | (ushort)a2.mNr);

                return key1.CompareTo(key2);
            }

            #endregion
        }

        public object Clone()
        {
            return new TTAdres(this.Centrale, this.mFnc, this.mNr);
        }

        public void WriteToXml(XmlTextWriter writer)
        {
            writer.WriteStartElement("ADRES");
            writer.WriteAttributeString("centrale", this.Centrale.ToString());
            writer.WriteAttributeString("function", this.mFnc.ToString());
            writer.WriteAttributeString("number", this.mNr.ToString());
            writer.WriteEndElement();
        }

        public void ReadFromXml(XmlNode xmlNode)
        {
            // An absent attribute makes the indexer return null and Value then throws; malformed
            // numbers throw from Parse.
            Centrale = byte.Parse(xmlNode.Attributes["centrale"].Value);
            mFnc = byte.Parse(xmlNode.Attributes["function"].Value);
            mNr = short.Parse(xmlNode.Attributes["number"].Value);
        }

        public byte GetScreenFunction()
        {
            if (this.mFnc == 0x06) //motor
                return 0x67; //Motorized blinds
            else
                return this.mFnc;
        }
    }
}

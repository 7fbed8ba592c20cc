/*
 * Converts a money amount into Turkish words, as a whole part followed by TAM and a two-digit
 * fraction followed by KRŞ. ToWords rounds and formats the amount, then passes each digit string
 * to DigitsToWords. DigitsToWords pads the string to eighteen digits and spells it three digits at
 * a time, adding a scale word after each nonzero group.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;
using System.Data.OleDb;

   sealed class AmountWords
    {
        public  static string ToWords(double sayi)
        {
            bool sifir=true;
            bool kurus = false;
            // Rounds through decimal to two places with midpoints going away from zero, so 3.125
            // becomes 3.13.
            sayi =(double)Math.Round((decimal)sayi, 2, MidpointRounding.AwayFromZero);
            if (Math.Floor(sayi) == 0) sifir = false;
            if (Math.Floor(sayi) != sayi) kurus = true;
            string sayi2 = sayi.ToString(StringResolver.GetString(739036683));
            string returndeger = string.Empty;
            // The whole part is written when it is nonzero or when there is no fraction, so 0
            // gives SIFIR TAM while 0.50 gives only ELLİ  KRŞ. After this, sifir means the whole
            // part was written.
            if (sifir==true || kurus==false) 
            {
                // Cutting off three characters relies on the formatted text ending in a separator
                // and two fraction digits, which the fraction branch also takes as the last two
                // characters.
                returndeger +=DigitsToWords(sayi2.Substring(0, sayi2.Length - 3))+" TAM";
                sifir = true;
            }
            if (sifir==true && kurus==true) returndeger +=" VE ";
            if (kurus==true) returndeger +=DigitsToWords(sayi2.Substring(sayi2.Length - 2, 2))+"  KRŞ";
            return returndeger;
        }

        /// <summary>
        /// Expects digits only, since each character goes through int.Parse. For example, "12" pads
        /// to sixteen zeros then 12. The five leading groups add only spaces and the last gives
        /// ONİKİ, because digits within a group are joined without spaces.
        /// </summary>
        public  static string DigitsToWords(string sayi)
        {
            int uzunluk = 18;
            string[] birler = { "", "BİR", "İKİ", "ÜÇ", "DÖRT", "BEŞ", "ALTI", "YEDİ", "SEKİZ", "DOKUZ" };
            string[] unluler = { "", "ON", "YİRMİ", "OTUZ", "KIRK", "ELLİ", "ALTMIŞ", "YETMİŞ", "SEKSEN", "DOKSAN" };
            string[] binler = { "KATRİLYON", "TRİLYON", "MİLYAR", "MİLYON", "BİN", "" };
            string yaz = "";
            string gecici = "";
            int[] sayilar = new int[3];

            sayi = sayi.PadLeft(uzunluk, '0');
            int i;
            // String olan girish sayı değeri arkadan üçlü gruplara bölünerek sayı olarak diziye atanıyor.
            for (i = 0; i < uzunluk / 3; i++)
            {
                sayilar[0] = int.Parse(sayi.Substring(i * 3, 1));
                sayilar[1] = int.Parse(sayi.Substring((i * 3) + 1, 1));
                sayilar[2] = int.Parse(sayi.Substring((i * 3) + 2, 1));
          

                 // Elimizde olan 3 elemanlı sayılar dizisini diğer sözel değerleri olan 9ar adetlik dizilerimizden eşleştirme yapıyoruz
                 //gelen rakam 0 ise string olarak "" boş değerini al
                if(sayilar[0]==0) gecici="";else
                if(sayilar[0]==1) gecici="YÜZ";
                else gecici=birler[sayilar[0]]+"YÜZ";

                gecici+=unluler[sayilar[1]]+birler[sayilar[2]];
                if(gecici!="") gecici+=binler[i];
                // Only the fifth group carries BİN, so a lone 1 there reads BİN instead of BİRBİN.
                // 1000 becomes BİN, while 1000000 stays BİRMİLYON.
                if(i>1 & gecici == "BİRBİN") gecici = "BİN";
                yaz+=gecici+" ";
            }

            // An all-zero input leaves only spaces, and these become SIFIR.
            if (yaz.Trim() == "") yaz = "SIFIR";
            return yaz.Trim();
        }
    }

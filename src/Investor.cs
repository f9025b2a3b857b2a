/*
 * Runs the investor side of a company: it rolls up to five investment offers from the current
 * reputation level, shows the selected one, and applies the chosen offer by moving money in and
 * player share out. Ioffer fills the offer fields, offerz decides how many offer buttons can be
 * pressed, Open or checkno sets no, offertext formats the offer for no, and accecpt applies it.
 * Every frame Update recomputes myloan, and ToSellShare now and then runs SellShare, which may let
 * the player buy shares back through BuyS. Isavez and Iload write and read the same field set
 * through one binary file under persistentDataPath. Several of those fields are static, so every
 * Investor instance shares them.
 */
using UnityEngine;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Advertisements;

public class Investor : MonoBehaviour {

    /// <summary>
    /// Offer 1 keeps its money and royalty in static fields (Imoney1, Iroyalty1), while offers 2 to
    /// 5 use instance fields. Static values here are shared by every Investor.
    /// </summary>
    public static long Imoney1;
    public bool invested;
    public static long umoney;

    public static int Ishare;
    /// <summary>
    /// Share percentage that offer 1 asks for. On acceptance it is taken from Game.UserShare and
    /// added to Ishare; offertext shows it with a percent sign.
    /// </summary>
    public int Demandshare1;
    /// <summary>
    /// Count of offer buttons, from 1 to 5, that offerz makes pressable. It is rolled from the
    /// reputation level.
    /// </summary>
    public int isterz;

    public static int Iroyalty1;
    
    /// <summary>
    /// Running total of the money from every accepted offer. SellShare compares it with the
    /// buy-back price to decide whether buyB is shown.
    /// </summary>
    public long moneyoffer;

    public Text strg;
    public static long iloan;
    public static long myloan;
    public GameObject infop;
    public Text infoptxt;

    public int Demandshare2;
    public int Demandshare3;
    public int Demandshare4;
    public int Demandshare5;

    public int Iroyalty2;
    public int Iroyalty3;
    public int Iroyalty4;
    public int Iroyalty5;

    public long Imoney2;
    public long Imoney3;
    public long Imoney4;
    public long Imoney5;

    /// <summary>
    /// Share count rolled by SellShare. BuyS later acts on whatever value the latest roll left
    /// here.
    /// </summary>
    int sharetosellz;
    /// <summary>
    /// Seconds accumulated by ToSellShare since the last sell check.
    /// </summary>
    float zoat;

    /// <summary>
    /// Selected offer, 1 to 5. Open sets it to 1 and checkno sets it from the clicked button.
    /// offertext and accecpt do nothing for any other value.
    /// </summary>
    int no;
    double numStr;
    string suffix;
    int onumber;
    public Button ib1, ib2, ib3, ib4, ib5;
    public GameObject InvestorInfo;
    public Text TIshare;
    public GameObject buyB;
    public Text TIoffer;
    public Text Tgshare, Tcshare;

    public GameObject GameManagerz, me;

    /// <summary>
    /// Restricts what Iload may deserialize to the Incestorsave type. Any other type name in the
    /// stream raises SerializationException, so the read fails instead of building an object of
    /// that type.
    /// </summary>
    sealed class IsaveBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Only the full type name is compared, so the assembly name written in the stream is
            // not checked.
            if (typeName == typeof(Incestorsave).FullName)
            {
                return typeof(Incestorsave);
            }
            throw new SerializationException("Unexpected type in save file: " + typeName);
        }
    }

    /// <summary>
    /// Copies every investor field, both static and instance, into an Incestorsave and serializes
    /// it to isave.tgp. Iload reads back the same set of fields, so a field added to one method has
    /// to be added to the other and to Incestorsave.
    /// </summary>
    public void Isavez()
    {
         BinaryFormatter bf = new BinaryFormatter();
        // File.Create replaces any existing save, so each call keeps only the latest state.
        FileStream file = File.Create(Application.persistentDataPath + "/isave.tgp");
        Incestorsave sz = new Incestorsave();

        sz.Imoney1 = Imoney1;
        sz.invested = invested;
        sz.umoney = umoney;
        sz.Ishare = Ishare;
        sz.Demandshare1 = Demandshare1;
        sz.isterz = isterz;
        sz.Iroyalty1 = Iroyalty1;
        sz.moneyoffer = moneyoffer;
        sz.iloan = iloan;
        sz.myloan = myloan;
        sz.Demandshare2 = Demandshare2;
        sz.Demandshare3 = Demandshare3;
        sz.Demandshare4 = Demandshare4;
        sz.Demandshare5 = Demandshare5;
        sz.Iroyalty2 = Iroyalty2;
        sz.Iroyalty3 = Iroyalty3;
        sz.Iroyalty4 = Iroyalty4;
        sz.Iroyalty5 = Iroyalty5;
        sz.Imoney2 = Imoney2;
        sz.Imoney3 = Imoney3;
        sz.Imoney4 = Imoney4;
        sz.Imoney5 = Imoney5;

        sz.sharetosellz = sharetosellz;
        sz.zoat = zoat;

        sz.no = no;
        sz.numStr = numStr;
        sz.suffix = suffix;
        sz.onumber = onumber;

        bf.Serialize(file, sz);
        file.Close();
    }

    /// <summary>
    /// Restores the fields written by Isavez. If isave.tgp does not exist, nothing is changed and
    /// the current values stay.
    /// </summary>
    public void Iload()
    {
        if (File.Exists(Application.persistentDataPath + "/isave.tgp"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            // The binder is set only for reading, since only deserialization asks a binder which
            // type to build.
            bf.Binder = new IsaveBinder();
            FileStream file = File.Open(Application.persistentDataPath + "/isave.tgp", FileMode.Open);
            Incestorsave sz = (Incestorsave)bf.Deserialize(file);
            file.Close();

            Imoney1 = sz.Imoney1;
            invested = sz.invested;
            umoney = sz.umoney;
            Ishare = sz.Ishare;
            Demandshare1 = sz.Demandshare1;
            isterz = sz.isterz;
            Iroyalty1 = sz.Iroyalty1;

            moneyoffer = sz.moneyoffer;
            iloan = sz.iloan;
            myloan = sz.myloan;

            Demandshare2 = sz.Demandshare2;
            Demandshare3 = sz.Demandshare3;
            Demandshare4 = sz.Demandshare4;
            Demandshare5 = sz.Demandshare5;
            Iroyalty2 = sz.Iroyalty2;
            Iroyalty3 = sz.Iroyalty3;
            Iroyalty4 = sz.Iroyalty4;
            Iroyalty5 = sz.Iroyalty5;
            Imoney2 = sz.Imoney2;
            Imoney3 = sz.Imoney3;
            Imoney4 = sz.Imoney4;
            Imoney5 = sz.Imoney5;

             sharetosellz = sz.sharetosellz;
             zoat = sz.zoat;

             no = sz.no;
             numStr = sz.numStr;
             suffix = sz.suffix;
             onumber = sz.onumber;

        }
    }




    /// <summary>
    /// Shows the investor info panel with the current investor share count. The text is only
    /// refreshed when the panel is opened.
    /// </summary>
    public void OPIinfo()
    {
        InvestorInfo.SetActive(true);
        TIshare.text = Ishare.ToString();
    }

    public void ClIinfo()
    {
        InvestorInfo.SetActive(false);
    }

    /// <summary>
    /// Called every frame from Update. zoat adds up frame time and is compared with a fresh whole
    /// number from 100 to 499 on each frame. So no sell check can happen in the first 100 seconds,
    /// and one is certain once 499 seconds have passed.
    /// </summary>
    void ToSellShare()
    {
        zoat += Time.deltaTime;
        if (zoat > UnityEngine.Random.Range(100, 500))
        {
            zoat = 0;
            
            // Requires more than one share, so that Random.Range(1, Ishare) in SellShare has at
            // least one value to pick.
            if (Ishare > 1)
            {
                SellShare();
            }
        }
    }
    public void SellShare()
    {
        // Only at reputation 3 or higher, and only when investors hold shares. Otherwise the
        // method returns without changing the text.
        if (Ishare > 0 && CReputation.Reputation > 2)
        {
            // Random.value lies from 0 to 1, so investors agree to sell about 60 percent of the
            // time.
            bool ishsoldz = UnityEngine.Random.value > 0.4f;

            if (ishsoldz)
            {
             
                // The integer Random.Range excludes its upper bound. With Ishare 10, the roll is
                // from 1 to 9, so investors never offer their whole stake.
                sharetosellz = UnityEngine.Random.Range(1, Ishare);

                // The price per share rises with reputation: 1,900,000 at 3, 2,800,000 at 4 and
                // 3,500,000 at 5. Example: at reputation 3 with sharetosellz 4, the price is
                // 7,600,000, and buyB appears only if moneyoffer is at least that.
                if (CReputation.Reputation == 3)
                {
                    if (moneyoffer < sharetosellz * 1900000)
                    {
                        // Hiding buyB keeps BuyS from being pressed while the accepted investment
                        // is below the price.
                        buyB.SetActive(false);
                        strg.text = (" Investors Are Not Willing To Sell Shares As they Fear They Cannot Recoup Their Investment");
                    }
                    
                    else
                    {
                        buyB.SetActive(true);
                        strg.text = ("Investor Wants" + (sharetosellz * 1900000) + "For" + Ishare);

                    }

                }

                if (CReputation.Reputation == 4)
                {
                    if (moneyoffer < sharetosellz * 2800000)
                    {
                        buyB.SetActive(false);
                        strg.text = " Investors Are Not Willing To Sell Shares As they Fear They Cannot Recoup Their Investment";
                    }
                    
                    else
                    {
                        buyB.SetActive(true);
                        strg.text = ("Investor Wants" + (sharetosellz * 2800000) + "For" + Ishare);
                    }

                }
                if (CReputation.Reputation == 5)
                {
                    if (moneyoffer < sharetosellz * 3500000)
                    {
                        buyB.SetActive(false);
                        strg.text = " Investors Are Not Willing To Sell Shares As they Fear They Cannot Recoup Their Investment";
                    }
                    
                    else
                    {
                        buyB.SetActive(true);
                        strg.text = ("Investor Wants" + (sharetosellz * 3500000) + "For" + Ishare);
                    }

                }

            }

            else
            {
                strg.text = " Investors Are Not Willing To Sell Shares";
            }
        }
    }
    /// <summary>
    /// Moves sharetosellz shares from the investors back to the player, charged at the per-share
    /// rate for the current reputation. At reputation 1 or 2 no money is taken.
    /// </summary>
    public void BuyS()
    {
        // Uses sharetosellz from the latest SellShare roll. SellShare shows buyB only when
        // moneyoffer covers the price for the current reputation.
        Ishare -= sharetosellz;
        Game.UserShare += sharetosellz;
        if (CReputation.Reputation == 3)
        {
            money.Amount -= sharetosellz * 1900000;
        }
        if (CReputation.Reputation == 4)
        {
            money.Amount -= sharetosellz * 2800000;
        }
        if (CReputation.Reputation == 5)
        {
            money.Amount -= sharetosellz * 3500000;
        }
    }

    /// <summary>
    /// Rolls the money for all five offers independently from a band set by reputation. The integer
    /// Random.Range excludes its upper bound, so at reputation 1 each offer is from 100,000 to
    /// 299,999. A reputation outside 1 to 5 leaves the previous amounts in place.
    /// </summary>
    void invest()
    {
        if (CReputation.Reputation == 1)
        {
            Imoney1 = UnityEngine.Random.Range(100000, 300000);
            Imoney2 = UnityEngine.Random.Range(100000, 300000);
            Imoney3 = UnityEngine.Random.Range(100000, 300000);
            Imoney4 = UnityEngine.Random.Range(100000, 300000);
            Imoney5 = UnityEngine.Random.Range(100000, 300000);
        }
        if (CReputation.Reputation == 2)
        {
            Imoney1 = UnityEngine.Random.Range(1000000, 7000000);
            Imoney2 = UnityEngine.Random.Range(1000000, 7000000);
            Imoney3 = UnityEngine.Random.Range(1000000, 7000000);
            Imoney4 = UnityEngine.Random.Range(1000000, 7000000);
            Imoney5 = UnityEngine.Random.Range(1000000, 7000000);
        }

        if (CReputation.Reputation == 3)
        {
            Imoney1 = UnityEngine.Random.Range(15000000, 19000000);
            Imoney2 = UnityEngine.Random.Range(15000000, 19000000);
            Imoney3 = UnityEngine.Random.Range(15000000, 19000000);
            Imoney4 = UnityEngine.Random.Range(15000000, 19000000);
            Imoney5 = UnityEngine.Random.Range(15000000, 19000000);
        }

        if (CReputation.Reputation == 4)
        {
            Imoney1 = UnityEngine.Random.Range(20000000, 28000000);
            Imoney2 = UnityEngine.Random.Range(20000000, 28000000);
            Imoney3 = UnityEngine.Random.Range(20000000, 28000000);
            Imoney4 = UnityEngine.Random.Range(20000000, 28000000);
            Imoney5 = UnityEngine.Random.Range(20000000, 28000000);
        }

        if (CReputation.Reputation == 5)
        {
            Imoney1 = UnityEngine.Random.Range(30000000, 35000000);
            Imoney2 = UnityEngine.Random.Range(30000000, 35000000);
            Imoney3 = UnityEngine.Random.Range(30000000, 35000000);
            Imoney4 = UnityEngine.Random.Range(30000000, 35000000);
            Imoney5 = UnityEngine.Random.Range(30000000, 35000000);
        }
    }
	// Use this for initialization
	void Start () {
	
	}

    /// <summary>
    /// Shows this panel and selects offer 1 by default, so offertext and accecpt work before any
    /// offer button is clicked.
    /// </summary>
    public void Open()
    {
        me.SetActive(true);
        no = 1;
    }

    public void Close()
    {
        me.SetActive(false);
    }

    /// <summary>
    /// Adds Demandshare1 to Ishare for any reputation from 1 to 5. Any other reputation changes
    /// nothing.
    /// </summary>
    void Ireturn()
    {
        if (CReputation.Reputation == 1)
        {
            Ishare += Demandshare1;
        }
        if (CReputation.Reputation == 2)
        {
            Ishare += Demandshare1;
        }
        if (CReputation.Reputation == 3)
        {
            Ishare += Demandshare1;
        }
        if (CReputation.Reputation == 4)
        {
            Ishare += Demandshare1;
        }
        if (CReputation.Reputation == 5)
        {
            Ishare += Demandshare1;
        }
    }

    /// <summary>
    /// The clicked button's GameObject name must be a plain integer such as "3", because int.Parse
    /// throws on any other text. The name picks the offer.
    /// </summary>
    public void checkno()
    {
        string button = EventSystem.current.currentSelectedGameObject.name;
        no = int.Parse(button);
    }

    /// <summary>
    /// Rolls how many offers are open and enables buttons ib1 to ibN, disabling the rest. With the
    /// integer ranges, reputation 1 gives 1 or 2 offers, 2 gives 2 or 3, 3 gives 3 or 4, 4 gives 4
    /// or 5, and 5 always gives 5.
    /// </summary>
    public void offerz()
    {
        if (CReputation.Reputation == 1)
        {
            isterz = UnityEngine.Random.Range(1, 3);
        }

        if (CReputation.Reputation == 2)
        {
            isterz = UnityEngine.Random.Range(2, 4);
        }

        if (CReputation.Reputation == 3)
        {
            isterz = UnityEngine.Random.Range(3, 5);
        }

        if (CReputation.Reputation == 4)
        {
            isterz = UnityEngine.Random.Range(4, 6);
        }

        if (CReputation.Reputation == 5)
        {
            isterz = 5;
        }

        // A value outside 1 to 5 leaves all five buttons as they were.
        if(isterz == 1)
        {
            ib1.interactable = true;
            ib2.interactable = false;
            ib3.interactable = false;
            ib4.interactable = false;
            ib5.interactable = false;
        }
        if (isterz == 2)
        {
            ib1.interactable = true;
            ib2.interactable = true;
            ib3.interactable = false;
            ib4.interactable = false;
            ib5.interactable = false;
        }
        if (isterz == 3)
        {
            ib1.interactable = true;
            ib2.interactable = true;
            ib3.interactable = true;
            ib4.interactable = false;
            ib5.interactable = false;
        }
        if (isterz == 4)
        {
            ib1.interactable = true;
            ib2.interactable = true;
            ib3.interactable = true;
            ib4.interactable = true;
            ib5.interactable = false;
        }
        if (isterz == 5)
        {
            ib1.interactable = true;
            ib2.interactable = true;
            ib3.interactable = true;
            ib4.interactable = true;
            ib5.interactable = true;
        }

    }

    /// <summary>
    /// Rolls fresh money, demand share and royalty for all five offers at the current reputation.
    /// Offers with a higher number usually ask a larger share. Each range excludes its upper bound,
    /// so at reputation 1 Demandshare1 is from 8 to 11.
    /// </summary>
    public void Ioffer()
    {

        if (CReputation.Reputation == 1)
        {
            invest();
            // Royalty rolls go to Iroyalty1 to 5. accecpt adds the chosen one to Game.iroyalty,
            // and offertext shows it as a percentage.
            Demandshare1 = UnityEngine.Random.Range(8, 12);
            Iroyalty1 = UnityEngine.Random.Range(7, 20);

            Demandshare2 = UnityEngine.Random.Range(10, 14);
            Iroyalty2 = UnityEngine.Random.Range(15, 30);

            Demandshare3 = UnityEngine.Random.Range(10, 16);
            Iroyalty3 = UnityEngine.Random.Range(11, 25);

            Demandshare4 = UnityEngine.Random.Range(10, 16);
            Iroyalty4 = UnityEngine.Random.Range(15, 30);

            Demandshare5 = UnityEngine.Random.Range(15, 20);
            Iroyalty5 = UnityEngine.Random.Range(20, 35);
        }
        if (CReputation.Reputation == 2)
        {
            invest();
            Demandshare1 = UnityEngine.Random.Range(6, 10);
            Iroyalty1 = UnityEngine.Random.Range(10, 20);

            Demandshare2 = UnityEngine.Random.Range(6, 9);
            Iroyalty2 = UnityEngine.Random.Range(16, 28);

            Demandshare3 = UnityEngine.Random.Range(12, 17);
            Iroyalty3 = UnityEngine.Random.Range(8, 10);

            Demandshare4 = UnityEngine.Random.Range(9, 14);
            Iroyalty4 = UnityEngine.Random.Range(13, 25);

            Demandshare5 = UnityEngine.Random.Range(15, 18);
            Iroyalty5 = UnityEngine.Random.Range(18, 27);

            int rmon = UnityEngine.Random.Range(0, 10);
            if (rmon == 13)
            {
                umoney += Imoney1;
            }
        }
        if (CReputation.Reputation == 3)
        {
            invest();
            Demandshare1 = UnityEngine.Random.Range(5, 8);
            Iroyalty1 = UnityEngine.Random.Range(7, 15);

            Demandshare2 = UnityEngine.Random.Range(5, 9);
            Iroyalty2 = UnityEngine.Random.Range(15, 22);

            Demandshare3 = UnityEngine.Random.Range(13, 17);
            Iroyalty3 = UnityEngine.Random.Range(8, 10);

            Demandshare4 = UnityEngine.Random.Range(7, 12);
            Iroyalty4 = UnityEngine.Random.Range(11, 20);

            Demandshare5 = UnityEngine.Random.Range(17, 22);
            Iroyalty5 = UnityEngine.Random.Range(17, 25);
        }

        if (CReputation.Reputation == 4)
        {
            invest();
            Demandshare1 = UnityEngine.Random.Range(4, 7);
            Iroyalty1 = UnityEngine.Random.Range(7, 10);

            Demandshare2 = UnityEngine.Random.Range(4, 9);
            Iroyalty2 = UnityEngine.Random.Range(12, 18);

            Demandshare3 = UnityEngine.Random.Range(10, 15);
            Iroyalty3 = UnityEngine.Random.Range(5, 10);

            Demandshare4 = UnityEngine.Random.Range(5, 9);
            Iroyalty4 = UnityEngine.Random.Range(9, 15);

            Demandshare5 = UnityEngine.Random.Range(15, 19);
            Iroyalty5 = UnityEngine.Random.Range(19, 25);
        }

        if (CReputation.Reputation == 5)
        {
            invest();
            Demandshare1 = UnityEngine.Random.Range(2, 8);
            Iroyalty1 = UnityEngine.Random.Range(3, 10);

            Demandshare2 = UnityEngine.Random.Range(2, 8);
            Iroyalty2 = UnityEngine.Random.Range(13, 10);

            Demandshare3 = UnityEngine.Random.Range(12, 18);
            Iroyalty3 = UnityEngine.Random.Range(3, 10);

            Demandshare4 = UnityEngine.Random.Range(2, 8);
            Iroyalty4 = UnityEngine.Random.Range(3, 10);

            Demandshare5 = UnityEngine.Random.Range(12, 18);
            Iroyalty5 = UnityEngine.Random.Range(13, 20);
        }

    }

    /// <summary>
    /// Offers are shown only when the current office's scale string is exactly "Large" or "AAA" and
    /// the player holds over 40 percent. Any other scale string leaves the buttons and info panel
    /// as they were.
    /// </summary>
    public void CHkScale()
    {
        // Reads the current office index from the Game component on GameManagerz and indexes
        // Officez with it. The scale is compared as exact strings.
        onumber = GameManagerz.GetComponent<Game>().officeno;

        // Small and Medium offices get no offers: all five buttons are hidden and the info panel
        // explains why.
        if (GameManagerz.GetComponent<Game>().Officez[onumber].oscale == "Medium" || GameManagerz.GetComponent<Game>().Officez[onumber].oscale == "Small")
        {
            ib1.gameObject.SetActive(false);
            ib2.gameObject.SetActive(false);
            ib3.gameObject.SetActive(false);
            ib4.gameObject.SetActive(false);
            ib5.gameObject.SetActive(false);

            infop.SetActive(true);
            infoptxt.text = "Investments are only available for AAA and Large games.";
        }
       
        if (GameManagerz.GetComponent<Game>().Officez[onumber].oscale == "Large" || GameManagerz.GetComponent<Game>().Officez[onumber].oscale == "AAA")
        {
           if( Game.UserShare > 40)
            {
                ib1.gameObject.SetActive(true);
                ib2.gameObject.SetActive(true);
                ib3.gameObject.SetActive(true);
                ib4.gameObject.SetActive(true);
                ib5.gameObject.SetActive(true);
                infop.SetActive(false);
            }
            else
            {
                ib1.gameObject.SetActive(false);
                ib2.gameObject.SetActive(false);
                ib3.gameObject.SetActive(false);
                ib4.gameObject.SetActive(false);
                ib5.gameObject.SetActive(false);
                infop.SetActive(true);
                infoptxt.text = "You already sold most of your shares.";
            }
        }
    }

   
    /// <summary>
    /// Writes the selected offer's money, royalty and demand share into the offer texts. The money
    /// is scaled into K, M or B, and the result stays in numStr and suffix, which Isavez also
    /// saves.
    /// </summary>
    public void offertext()
    {
        if(no == 1)
        {
            if (Imoney1 < -1000)                    // thousand
            {
                numStr = Imoney1;
                suffix = string.Empty;
            }
            else if (Imoney1 < -1000 * 1000)        // million
            {
                numStr = Imoney1 / 1000.0;
                suffix = "K";
            }
            else if (Imoney1 < -1000 * 1000 * 1000) // billion
            {
                numStr = Imoney1 / (1000.0 * 1000.0);
                suffix = "M";
            }
            else                                       // trillion
            {
                numStr = Imoney1 / (1000.0 * 1000.0 * 1000.0);
                suffix = "B";
            }

            // This chain sets the displayed value. Example: 2,500,000 is not under 1,000,000 but
            // is under 1,000,000,000, so numStr is 2.5 with suffix "M". A value of 150,000 gives
            // 150.0 with "K".
            if (Imoney1 < 1000 && Imoney1 >= 0)                    // thousand
            {
                numStr = Imoney1;
                suffix = string.Empty;
            }
            else if (Imoney1 < 1000 * 1000)        // million
            {
                numStr = Imoney1 / 1000.0;
                suffix = "K";
            }
            else if (Imoney1 < 1000 * 1000 * 1000) // billion
            {
                numStr = Imoney1 / (1000.0 * 1000.0);
                suffix = "M";
            }
            else                                       // trillion
            {
                numStr = Imoney1  / (1000.0 * 1000.0 * 1000.0);
                suffix = "B";
            }
            // The "n1" format keeps one decimal and adds group separators for the current culture,
            // so 2.5 shows as "$2.5M".
            TIoffer.text = "$" + numStr.ToString("n1") + suffix;
            Tgshare.text = Iroyalty1.ToString() + "%";
            Tcshare.text = Demandshare1.ToString() + "%";
        }

        if (no == 2)
        {
            if (Imoney2 < -1000)                    // thousand
            {
                numStr = Imoney2;
                suffix = string.Empty;
            }
            else if (Imoney2 < -1000 * 1000)        // million
            {
                numStr = Imoney2 / 1000.0;
                suffix = "K";
            }
            else if (Imoney2 < -1000 * 1000 * 1000) // billion
            {
                numStr = Imoney2 / (1000.0 * 1000.0);
                suffix = "M";
            }
            else                                       // trillion
            {
                numStr = Imoney2  / (1000.0 * 1000.0 * 1000.0);
                suffix = "B";
            }

            if (Imoney2 < 1000 && Imoney2 >= 0)                    // thousand
            {
                numStr = Imoney2;
                suffix = string.Empty;
            }
            else if (Imoney2 < 1000 * 1000)        // million
            {
                numStr = Imoney2 / 1000.0;
                suffix = "K";
            }
            else if (Imoney2 < 1000 * 1000 * 1000) // billion
            {
                numStr = Imoney2 / (1000.0 * 1000.0);
                suffix = "M";
            }
            else                                       // trillion
            {
                numStr = Imoney2 / (1000.0 * 1000.0 * 1000.0);
                suffix = "B";
            }
            TIoffer.text = "$" + numStr.ToString("n1") + suffix;
            Tgshare.text = Iroyalty2.ToString() + "%";
            Tcshare.text = Demandshare2.ToString() + "%";
        }

        if (no == 3)
        {
            if (Imoney3 < -1000)                    // thousand
            {
                numStr = Imoney3;
                suffix = string.Empty;
            }
            else if (Imoney3 < -1000 * 1000)        // million
            {
                numStr = Imoney3 / 1000.0;
                suffix = "K";
            }
            else if (Imoney3 < -1000 * 1000 * 1000) // billion
            {
                numStr = Imoney3 / (1000.0 * 1000.0);
                suffix = "M";
            }
            else                                       // trillion
            {
                numStr = Imoney3/ (1000.0 * 1000.0 * 1000.0);
                suffix = "B";
            }

            if (Imoney3 < 1000 && Imoney3 >= 0)                    // thousand
            {
                numStr = Imoney3;
                suffix = string.Empty;
            }
            else if (Imoney3 < 1000 * 1000)        // million
            {
                numStr = Imoney3 / 1000.0;
                suffix = "K";
            }
            else if (Imoney3 < 1000 * 1000 * 1000) // billion
            {
                numStr = Imoney3 / (1000.0 * 1000.0);
                suffix = "M";
            }
            else                                       // trillion
            {
                numStr = Imoney3 / (1000.0 * 1000.0 * 1000.0);
                suffix = "B";
            }
            TIoffer.text = "$" + numStr.ToString("n1") + suffix;
            Tgshare.text = Iroyalty3.ToString() + "%";
            Tcshare.text = Demandshare3.ToString() + "%";
        }

        if (no == 4)
        {
            if (Imoney4 < -1000)                    // thousand
            {
                numStr = Imoney4;
                suffix = string.Empty;
            }
            else if (Imoney4 < -1000 * 1000)        // million
            {
                numStr = Imoney4 / 1000.0;
                suffix = "K";
            }
            else if (Imoney4 < -1000 * 1000 * 1000) // billion
            {
                numStr = Imoney4 / (1000.0 * 1000.0);
                suffix = "M";
            }
            else                                       // trillion
            {
                numStr = Imoney4 / (1000.0 * 1000.0 * 1000.0);
                suffix = "B";
            }

            if (Imoney4 < 1000 && Imoney4 >= 0)                    // thousand
            {
                numStr = Imoney4;
                suffix = string.Empty;
            }
            else if (Imoney4 < 1000 * 1000)        // million
            {
                numStr = Imoney4 / 1000.0;
                suffix = "K";
            }
            else if (Imoney4 < 1000 * 1000 * 1000) // billion
            {
                numStr = Imoney4 / (1000.0 * 1000.0);
                suffix = "M";
            }
            else                                       // trillion
            {
                numStr = Imoney4 / (1000.0 * 1000.0 * 1000.0);
                suffix = "B";
            }
            TIoffer.text = "$" + numStr.ToString("n1") + suffix;
            Tgshare.text = Iroyalty4.ToString() + "%";
            Tcshare.text = Demandshare4.ToString() + "%";
        }

        if (no == 5)
        {
            if (Imoney5 < -1000)                    // thousand
            {
                numStr = Imoney5;
                suffix = string.Empty;
            }
            else if (Imoney5 < -1000 * 1000)        // million
            {
                numStr =Imoney5 / 1000.0;
                suffix = "K";
            }
            else if (Imoney5 < -1000 * 1000 * 1000) // billion
            {
                numStr = Imoney5 / (1000.0 * 1000.0);
                suffix = "M";
            }
            else                                       // trillion
            {
                numStr =Imoney5 / (1000.0 * 1000.0 * 1000.0);
                suffix = "B";
            }

            if (Imoney5 < 1000 && Imoney5 >= 0)                    // thousand
            {
                numStr = Imoney5;
                suffix = string.Empty;
            }
            else if (Imoney5 < 1000 * 1000)        // million
            {
                numStr = Imoney5 / 1000.0;
                suffix = "K";
            }
            else if (Imoney5 < 1000 * 1000 * 1000) // billion
            {
                numStr = Imoney5 / (1000.0 * 1000.0);
                suffix = "M";
            }
            else                                       // trillion
            {
                numStr = Imoney5 / (1000.0 * 1000.0 * 1000.0);
                suffix = "B";
            }
            TIoffer.text = "$" + numStr.ToString("n1") + suffix;
            Tgshare.text = Iroyalty5.ToString() + "%";
            Tcshare.text = Demandshare5.ToString() + "%";
        }
    }

    /// <summary>
    /// Applies the offer picked by no through the matching accecpt method. The offer fields are not
    /// cleared, so the same numbers stay in place until Ioffer rolls again.
    /// </summary>
    public void accecpt()
    {
        if (no == 1)
        {
            accecpt1();
        }
        if (no == 2)
        {
            accecpt2();
        }
        if (no == 3)
        {
            accecpt3();
        }
        if (no == 4)
        {
            accecpt4();
        }
        if (no == 5)
        {
            accecpt5();
        }

    }

    /// <summary>
    /// Adds the offer money to the player's cash, to the current office's officeloan, to moneyoffer
    /// and to money.Investormoney. It then moves Demandshare1 percent from Game.UserShare to
    /// Ishare, and adds it to Game.InvestrR and the royalty to Game.iroyalty. accecpt2 to accecpt5
    /// make the same changes for their own offer.
    /// </summary>
    void accecpt1()
    {
        money.Amount += Imoney1;

        onumber = GameManagerz.GetComponent<Game>().officeno;
        // officeno is read again at acceptance, so the loan is booked on whichever office is
        // current at that moment.
        GameManagerz.GetComponent<Game>().Officez[onumber].officeloan += Imoney1;
        moneyoffer += Imoney1;

        money.Investormoney += Imoney1;

        // UserShare falling to 40 or less makes CHkScale hide the offer buttons afterwards.
        Game.UserShare -= Demandshare1;
        Ishare += Demandshare1;
        Game.InvestrR += Demandshare1;

        Game.iroyalty += Iroyalty1;
    }

    void accecpt2()
    {
        money.Amount += Imoney2;
        money.Investormoney += Imoney2;
        moneyoffer += Imoney2;

        onumber = GameManagerz.GetComponent<Game>().officeno;
        GameManagerz.GetComponent<Game>().Officez[onumber].officeloan += Imoney2;

        Game.UserShare -= Demandshare2;
        Ishare += Demandshare2;
        Game.InvestrR += Demandshare2;

        Game.iroyalty += Iroyalty2;
    }

    void accecpt3()
    {
        money.Amount += Imoney3;
        money.Investormoney += Imoney3;
        moneyoffer += Imoney3;

        onumber = GameManagerz.GetComponent<Game>().officeno;
        GameManagerz.GetComponent<Game>().Officez[onumber].officeloan += Imoney3;

        Game.UserShare -= Demandshare3;
        Ishare += Demandshare3;
        Game.InvestrR += Demandshare3;

        Game.iroyalty += Iroyalty3;
    }

    void accecpt4()
    {
        money.Amount += Imoney4;
        money.Investormoney += Imoney4;
        moneyoffer += Imoney4;

        onumber = GameManagerz.GetComponent<Game>().officeno;
        GameManagerz.GetComponent<Game>().Officez[onumber].officeloan += Imoney4;

        Game.UserShare -= Demandshare4;
        Ishare += Demandshare4;
        Game.InvestrR += Demandshare4;
        Game.iroyalty += Iroyalty4;

    }

    void accecpt5()
    {
        money.Amount += Imoney5;
        money.Investormoney += Imoney5;
        moneyoffer += Imoney5;

        onumber = GameManagerz.GetComponent<Game>().officeno;
        GameManagerz.GetComponent<Game>().Officez[onumber].officeloan += Imoney5;

        Game.UserShare -= Demandshare5;
        Ishare += Demandshare5;
        Game.InvestrR += Demandshare5;

        Game.iroyalty += Iroyalty5;
    }
    // Update is called once per frame
    void Update () {
        // Integer division: an iloan of 110,000 gives a myloan of 10,000, and any remainder is
        // dropped. A repaid loan gives 0, so the month charges nothing more.
        myloan = iloan / 11;
        // Runs every frame, so the sell timer only advances while this component is enabled.
        ToSellShare();
    }
}

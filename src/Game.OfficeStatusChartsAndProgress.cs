/*
 * Fills several game UI screens from shared game state: an office status panel, the office
 * purchase flow, a five-bar weekly sales chart, a market trend summary, a live development
 * progress view and two top-ten tables. The status panel turns averaged employee stats into text
 * and star sprites. The chart keeps its bar heights (zone1 to zfive1) and last weekly units (one1
 * to five1) in fields between calls, so each call builds on the one before. officestatus and
 * offceregion read EventSystem.current.currentSelectedGameObject, so they have to run from a UI
 * click, and offceregion ends by calling openofyornot to refresh which region buttons can be
 * clicked. The status panel and both tables share numStr and suffix as scratch for abbreviated
 * money text.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Audio;
using System;
using UnityEngine.EventSystems;

public partial class Game : MonoBehaviour
{

   /// <summary>
   /// Shows the status screen for one office. It first enables the button and image for every
   /// purchased office, then reads the clicked object's name as the office index. Each purchased
   /// office's OfficeImg must equal the name of a sprite in officeimages, and OfficeStatusbutn
   /// needs at least as many entries as Officez.
   /// </summary>
   public void officestatus()
   {
       Ofystatus.SetActive(true);
       Offystatuspanel.SetActive(false);
       // Only purchased offices are switched on here. Buttons for unpurchased offices keep
       // whatever active state they already had.
       for(int i=0;i< Officez.Count;++i)
       {
           if(Officez[i].Ispurchased)
           {
               OfficeStatusbutn[i].gameObject.SetActive(true);
               int imgof=officeimages.FindIndex(x=>x.name ==Officez[i].OfficeImg);
                       OfficeStatusbutn[i].GetComponent<Image>().sprite = officeimages[imgof];
           }
       }
        // The clicked button's name is parsed as the office index, so it must be a plain integer
        // that is valid for Officez. Int32.Parse throws on any other text. The result goes into
        // the shared field it.
        String n = EventSystem.current.currentSelectedGameObject.name;
      it=Int32.Parse(n);
           if(Officez[it].working || Officez[it].subworking)
           {
               textofystatus.text="Working";
           }
           else
           {
               textofystatus.text="Not Working";
           }
           textofylocation.text=Officez[it].Location;
                  int imgofy=officeimages.FindIndex(x=>x.name ==Officez[it].OfficeImg);
                       OffyImg.sprite = officeimages[imgofy];
                       
               // Every employee whose officeno equals the selected index is counted as staff of
               // this office, and all the averages below come from this list.
               var office= EmplyeeObj.GetComponent<Employee>().myemp.Where(x=>x.officeno == it).ToList();
                   // count is the divisor for the averages. It is raised to 1 for an empty office
                   // so the sums of 0 give averages of 0 instead of a division by zero, while the
                   // headcount label still shows the real 0.
                   int count= office.Count;
                   if(office.Count==0)
                   {
                       count=1;
                   }
               textofyetotal.text=office.Count.ToString()+"/20";
                   // Total salary is shortened to one decimal with a K, M or B suffix. For
                   // example, 2,500,000 is at least 1,000,000 and below 1,000,000,000, so it
                   // becomes 2.5 and shows as 2.5M.
                   double s= office.Sum(x=>x.Salary);
                        if (s < 1000 && s >= 0)
                        {
                            numStr = s;
                            suffix = string.Empty;
                        }
                        else if (s < 1000000)
                        {
                            numStr = s / 1000;
                            suffix = "K";
                        }
                        else if (s < 1000000000)
                        {
                            numStr = s / 1000000;
                            suffix = "M";
                        }
                        else
                        {
                            numStr = s / 1000000000;
                            suffix = "B";
                        }
                        textOffyCost.text= numStr.ToString("n1") + suffix;
                   // Average satisfaction below 3 reads Bad, and any higher average reads Good.
                   // The cast to double keeps fractions, so 2.9 still counts as Bad.
                   s=(double)office.Sum(x=>x.SatisfictionLvL)/ count;
                   if(s<3 )
                   {
                       textOffyMoral.text="Bad";
                   }
                   else{
                       textOffyMoral.text="Good";
                   }
                   
                  // Average experience level picks a star sprite. The checks run in order and
                  // overlap, so a later match replaces an earlier one. The net mapping is: up to 2
                  // gives starz[0], above 2 up to 4 gives starz[1], above 4 up to 6 gives
                  // starz[2], above 6 up to 8 gives starz[3], and above 8 gives starz[4]. For
                  // example, 6.5 first sets starz[2] and is then overwritten with starz[3].
                  s=(double)office.Sum(x=>x.elevel)/ count;
                   if(s<3 )
                   {
                      imgofyexp.sprite=starz[0];
                   }
                   if(s<5 && s>2)
                   {
                       imgofyexp.sprite=starz[1];
                   }
                    if(s<7&& s>4)
                   {
                       imgofyexp.sprite=starz[2];
                   }
                    if(s<9 && s>6)
                   {
                       imgofyexp.sprite=starz[3];
                   }
                    if(s>8 )
                   {
                       imgofyexp.sprite=starz[4];
                   }
                    // The graphics average uses integer division and is then scaled by 5/100,
                    // again with integer division. For example, an average of 85 gives 85*5/100 =
                    // 4, which shows starz[3], and an average of 100 gives 5, which shows
                    // starz[4]. A result of 0 or 1 shows starz[0].
                    int gfx=office.Sum(x=>x.egfx)/count;
                    gfx=(gfx*5)/100;
                    if(gfx==5)
                    {
                        ofygfx.sprite=starz[4];
                    }
                    if(gfx==4)
                    {
                        ofygfx.sprite=starz[3];
                    }
                      if(gfx==3)
                    {
                        ofygfx.sprite=starz[2];
                    }
                      if(gfx==2)
                    {
                        ofygfx.sprite=starz[1];
                    }
                      if(gfx<=1)
                    {
                        ofygfx.sprite=starz[0];
                    }


                      // Sound uses the same integer scaling and sprite mapping as graphics, and
                      // reuses the gfx variable.
                      gfx=office.Sum(x=>x.esound)/count;
                    gfx=(gfx*5)/100;
                    if(gfx==5)
                    {
                        ofysound.sprite=starz[4];
                    }
                    if(gfx==4)
                    {
                        ofysound.sprite=starz[3];
                    }
                      if(gfx==3)
                    {
                        ofysound.sprite=starz[2];
                    }
                      if(gfx==2)
                    {
                        ofysound.sprite=starz[1];
                    }
                      if(gfx<=1)
                    {
                        ofysound.sprite=starz[0];
                    }
            
                     // Design uses the same scaling and mapping.
                     gfx=office.Sum(x=>x.edesign)/count;
                    gfx=(gfx*5)/100;
                    if(gfx==5)
                    {
                        ofydesign.sprite=starz[4];
                    }
                    if(gfx==4)
                    {
                        ofydesign.sprite=starz[3];
                    }
                      if(gfx==3)
                    {
                        ofydesign.sprite=starz[2];
                    }
                      if(gfx==2)
                    {
                        ofydesign.sprite=starz[1];
                    }
                      if(gfx<=1)
                    {
                        ofydesign.sprite=starz[0];
                    }

                      // Research uses the same scaling and mapping.
                      gfx=office.Sum(x=>x.eResearch)/count;
                    gfx=(gfx*5)/100;
                    if(gfx==5)
                    {
                        ofyresearch.sprite=starz[4];
                    }
                    if(gfx==4)
                    {
                        ofyresearch.sprite=starz[3];
                    }
                      if(gfx==3)
                    {
                        ofyresearch.sprite=starz[2];
                    }
                      if(gfx==2)
                    {
                        ofyresearch.sprite=starz[1];
                    }
                      if(gfx<=1)
                    {
                        ofyresearch.sprite=starz[0];
                    }

   }
   /// <summary>
   /// Sets whether the region buttons can be clicked for buying a new office. The two blocks that
   /// disable buttons run last, so they override the enabling blocks above them. If money is short
   /// and no office visuals are left, both messages are written and the six-office message is the
   /// one that shows.
   /// </summary>
   public void openofyornot()
   {
       if(money.Amount>10000000)
       {
           for(int i=0; i<regions.Count;++i)
           {
           regions[i].GetComponent<Button>().interactable =true;
           }
       }
       // A list count is never negative, so this block runs on every call and re-enables all
       // region buttons before the limit checks below.
       if(officeobjects1.Count>=0)
       {
           for(int i=0; i<regions.Count;++i)
           {
           regions[i].GetComponent<Button>().interactable =true;
           }
           
       }
        if(money.Amount <10000000)
       {
           for(int i=0; i<regions.Count;++i)
           {
           regions[i].GetComponent<Button>().interactable =false;
           }
           GameDevPanel.SetActive(true);
           GameDevText.text="You at least 10million to open a new office.";
       }
       // officeobjects1 holds the office visuals that are still free. offceregion removes one per
       // purchase, so when the list is empty no further office can be opened.
       if(officeobjects1.Count==0)
       {
            for(int i=0; i<regions.Count;++i)
           {
           regions[i].GetComponent<Button>().interactable =false;
           }
           GameDevPanel.SetActive(true);
           GameDevText.text="You can't open more than six office.";
       }
   }
   /// <summary>
   /// Buys an office in the city named by cityname. It takes the first unpurchased slot in Officez,
   /// charges 10,000,000, copies the city into officename and Location, and sets the country
   /// region. It also takes the display name and sprite name from the first free visual in
   /// officeobjects1 and hides that city's region button. A cityname that matches no block changes
   /// no office, but the panel is still closed and the buttons are still refreshed.
   /// </summary>
   public void offceregion()
   {
       
       
       // This index must point at a free slot, and officeobjects1 must be non-empty whenever a
       // city matches. Because the city names are distinct, at most one block below runs, even
       // though indx is reused for the region lookup.
       int indx = Officez.FindIndex(x => x.Ispurchased == false);
       if(cityname=="Mumbai" || cityname=="Bangalore")
       {
           Officez[indx].Ispurchased =true;
           money.Amount-=10000000;
           Officez[indx].officename=cityname;
           Officez[indx].Location=cityname;
           Officez[indx].officeregion="India";
           Officez[indx].OfficeShow=officeobjects1[0].name;
          Officez[indx].OfficeImg=officeobjects1[0].GetComponent<Image>().sprite.name;
           // Removing the first visual means each purchase uses the next one in the list. This
           // also shrinks the count that openofyornot checks.
           officeobjects1.RemoveAt(0);
                  // The region button's GameObject name must equal cityname exactly. Here indx
                  // switches from meaning an office slot to meaning a region button.
                  indx = regions.FindIndex(x => x.gameObject.name == cityname);
           regions[indx].gameObject.SetActive(false);
       }
         if(cityname=="Beijing")
       {
           Officez[indx].Ispurchased =true;
           money.Amount-=10000000;
           Officez[indx].officename=cityname;
           Officez[indx].Location=cityname;
           Officez[indx].OfficeShow=officeobjects1[0].name;
          Officez[indx].OfficeImg=officeobjects1[0].GetComponent<Image>().sprite.name;
           officeobjects1.RemoveAt(0);
           Officez[indx].officeregion="China";
            indx = regions.FindIndex(x => x.gameObject.name == cityname);
           regions[indx].gameObject.SetActive(false);

       }
       if(cityname=="Tokyo")
       {
           Officez[indx].Ispurchased =true;
           money.Amount-=10000000;
           Officez[indx].officename=cityname;
           Officez[indx].Location=cityname;
           Officez[indx].OfficeShow=officeobjects1[0].name;
          Officez[indx].OfficeImg=officeobjects1[0].GetComponent<Image>().sprite.name;
           officeobjects1.RemoveAt(0);
           Officez[indx].officeregion="Japan";
            indx = regions.FindIndex(x => x.gameObject.name == cityname);
           regions[indx].gameObject.SetActive(false);

       }
          if(cityname=="Berlin")
       {
           Officez[indx].Ispurchased =true;
           money.Amount-=10000000;
           Officez[indx].officename=cityname;
           Officez[indx].Location=cityname;
           Officez[indx].officeregion="Germany";
           Officez[indx].OfficeShow=officeobjects1[0].name;
          Officez[indx].OfficeImg=officeobjects1[0].GetComponent<Image>().sprite.name;
           officeobjects1.RemoveAt(0);
           indx = regions.FindIndex(x => x.gameObject.name == cityname);
           regions[indx].gameObject.SetActive(false);
       }
        if(cityname=="Paris")
       {
           Officez[indx].Ispurchased =true;
           money.Amount-=10000000;
           Officez[indx].officename=cityname;
           Officez[indx].Location=cityname;
           Officez[indx].OfficeShow=officeobjects1[0].name;
          Officez[indx].OfficeImg=officeobjects1[0].GetComponent<Image>().sprite.name;
           officeobjects1.RemoveAt(0);
           Officez[indx].officeregion="France";
            indx = regions.FindIndex(x => x.gameObject.name == cityname);
           regions[indx].gameObject.SetActive(false);
       }
          if(cityname=="London")
       {
           Officez[indx].Ispurchased =true;
           money.Amount-=10000000;
           Officez[indx].officename=cityname;
           Officez[indx].Location=cityname;
           Officez[indx].OfficeShow=officeobjects1[0].name;
          Officez[indx].OfficeImg=officeobjects1[0].GetComponent<Image>().sprite.name;
           officeobjects1.RemoveAt(0);
           Officez[indx].officeregion="England";
            indx = regions.FindIndex(x => x.gameObject.name == cityname);
           regions[indx].gameObject.SetActive(false);
       }
            if(cityname=="LosAngeles" || cityname=="NewYork"  )
       {
           Officez[indx].Ispurchased =true;
           money.Amount-=10000000;
           Officez[indx].officename=cityname;
           Officez[indx].Location=cityname;
           Officez[indx].OfficeShow=officeobjects1[0].name;
          Officez[indx].OfficeImg=officeobjects1[0].GetComponent<Image>().sprite.name;
           officeobjects1.RemoveAt(0);
           Officez[indx].officeregion="America";
            indx = regions.FindIndex(x => x.gameObject.name == cityname);
           regions[indx].gameObject.SetActive(false);
       }
            if(cityname=="Toronto" )
       {
           Officez[indx].Ispurchased =true;
           money.Amount-=10000000;
           Officez[indx].officename=cityname;
           Officez[indx].Location=cityname;
           Officez[indx].OfficeShow=officeobjects1[0].name;
          Officez[indx].OfficeImg=officeobjects1[0].GetComponent<Image>().sprite.name;
           officeobjects1.RemoveAt(0);
           Officez[indx].officeregion="Canada";
            indx = regions.FindIndex(x => x.gameObject.name == cityname);
           regions[indx].gameObject.SetActive(false);
       }

        // Closes the parent of the clicked button, then re-runs the button rules so the lower
        // money and fewer free visuals take effect right away.
        EventSystem.current.currentSelectedGameObject.transform.parent.gameObject.SetActive(false);
        openofyornot();
   }
   /// <summary>
   /// Updates a five-bar sales chart (b1 to b5) from the latest entry in objectsales, which must
   /// not be empty. saleweektotal picks the bar: weeks 1, 6, ... 31 update b1, weeks 2, 7, ... 32
   /// update b2, and so on up to b5 for weeks 5, 10, ... 35. Each bar moves up or down by a random
   /// step depending on whether this week's units beat an earlier bar's stored units. Weeks outside
   /// 1 to 35 only run the final clamping.
   /// </summary>
   void GameSellzShow()
   {
       if(objectsales[objectsales.Count-1].saleweektotal==1 || objectsales[objectsales.Count-1].saleweektotal==6
        || objectsales[objectsales.Count-1].saleweektotal==11 || objectsales[objectsales.Count-1].saleweektotal==16
        || objectsales[objectsales.Count-1].saleweektotal==21 || objectsales[objectsales.Count-1].saleweektotal==26
        || objectsales[objectsales.Count-1].saleweektotal==31 )
        {
            // The first bar of each group of five stores its units in one1, which the second bar's
            // comparison uses later.
            one1 =objectsales[objectsales.Count-1].weekunit;
            if(objectsales[objectsales.Count-1].saleweektotal==1)
            {
                // Week 1 starts the chart over at a height of 1 for b1.
                zone1=1;
                              b1.transform.localScale = new Vector3(1, zone1, 1);
            }
            // In later groups, b1 is compared with the last bar of the previous group (five1) and
            // moves by a random 0.3 to 0.5. If the value drops below 0.02 it is set to 0.0245.
            if(objectsales[objectsales.Count-1].saleweektotal!=1)
            {
            if(one1>five1)
            {
                zfive1+=UnityEngine.Random.Range(0.3f,0.5f);
                if(zfive1<0.02)
                {
                    zfive1=0.0245f;
                }
                if(zfive1> 1.26f)
                {
                    zfive1=1.24f;
                }
                          b1.transform.localScale = new Vector3(1, zfive1, 1);
            }
            if(one1<=five1)
            {
                zfive1-=UnityEngine.Random.Range(0.3f,0.5f);
                if(zfive1<0.02)
                {
                    zfive1=0.0245f;
                }
                          b1.transform.localScale = new Vector3(1, zfive1, 1);
            }
            }
            // Starting a new group clears the stored units of bars 2 to 5 and flattens those bars
            // to 0.02. Their comparisons in this group then start from zero.
            two1=0;
            three1=0;
            four1=0;
            five1=0;
                      b2.transform.localScale = new Vector3(1, 0.02f, 1);
                      b3.transform.localScale = new Vector3(1, 0.02f, 1);
                      b4.transform.localScale = new Vector3(1, 0.02f, 1);
                      b5.transform.localScale = new Vector3(1, 0.02f, 1);
        }

        if(objectsales[objectsales.Count-1].saleweektotal==2 || objectsales[objectsales.Count-1].saleweektotal==7 
        || objectsales[objectsales.Count-1].saleweektotal==12 || objectsales[objectsales.Count-1].saleweektotal==17
        || objectsales[objectsales.Count-1].saleweektotal==22 || objectsales[objectsales.Count-1].saleweektotal==27
        || objectsales[objectsales.Count-1].saleweektotal==32 )
        {
            // b2 follows zone1, which carries over whatever height the last zone1-driven bar had.
            // It rises when this week beats week one of the group and falls otherwise, and it
            // stays between 0.02 and 1.24.
            two1 = objectsales[objectsales.Count - 1].weekunit;
            if(two1>one1)
            {
                zone1 +=UnityEngine.Random.Range(0.2f,0.5f);
                 if(zone1> 1.26f)
                {
                    zone1=1.24f;
                }
               b2.transform.localScale = new Vector3(1, zone1, 1);
            }
            if(two1<=one1)
            {
                zone1-=UnityEngine.Random.Range(0.2f,0.5f);
                 if(zone1<0.02f)
                {
                    zone1=0.02f;
                }
               b2.transform.localScale = new Vector3(1, zone1, 1);
            }
        }

         if(objectsales[objectsales.Count-1].saleweektotal==3 || objectsales[objectsales.Count-1].saleweektotal==8 
        || objectsales[objectsales.Count-1].saleweektotal==13 || objectsales[objectsales.Count-1].saleweektotal==18
        || objectsales[objectsales.Count-1].saleweektotal==23 || objectsales[objectsales.Count-1].saleweektotal==28
        || objectsales[objectsales.Count-1].saleweektotal==33 )
        {
            // b3 compares against both earlier bars. When it falls while still beating b2's units,
            // 0.2 is added back if the height drops below b2's current scale, which keeps it from
            // sinking under b2.
            three1 = objectsales[objectsales.Count - 1].weekunit;
            if(three1>two1)
            {
                if(three1>one1)
                {
                zone1 +=UnityEngine.Random.Range(0.2f,0.5f);
                 if(zone1> 1.26f)
                {
                    zone1=1.24f;
                }
               b3.transform.localScale = new Vector3(1, zone1, 1);
                }
                if(three1<=one1)
                {
                    zone1 -=UnityEngine.Random.Range(0.2f,0.5f);
                    if(zone1<b2.transform.localScale.y)
                    {
                        zone1+=0.2f;
                    }
                    if(zone1<0.02f)
                {
                    zone1=0.02f;
                }
               b3.transform.localScale = new Vector3(1, zone1, 1);
                }
            }
            if(three1<=two1)
            {
                if(three1<one1)
                {
                   zone1 -=UnityEngine.Random.Range(0.2f,0.5f);
                   // When b3 falls below both earlier bars but its height is still above b1's,
                   // another 0.3 is taken off so the drawn bar ends up lower.
                   if(zone1>b1.transform.localScale.y)
                   {
                       zone1 -=0.3f;
                   }
                    if(zone1<0.02f)
                {
                    zone1=0.02f;
                }
               b3.transform.localScale = new Vector3(1, zone1, 1);
                }
                else{
                    ztwo1 -=UnityEngine.Random.Range(0.2f,0.5f);
                    if(zone1>b1.transform.localScale.y)
                   {
                       zone1 +=0.3f;
                   }
                     if(zone1> 1.26f)
                {
                    zone1=1.24f;
                }
               b3.transform.localScale = new Vector3(1, zone1, 1);
                }
            }
        }

         if(objectsales[objectsales.Count-1].saleweektotal==4 || objectsales[objectsales.Count-1].saleweektotal==9 
        || objectsales[objectsales.Count-1].saleweektotal==14 || objectsales[objectsales.Count-1].saleweektotal==19
        || objectsales[objectsales.Count-1].saleweektotal==24 || objectsales[objectsales.Count-1].saleweektotal==29
        || objectsales[objectsales.Count-1].saleweektotal==34 )
        {
            // b4 uses ztwo1 when this week beats both bar 3 and bar 2, and zthree1 otherwise.
            // Which field is used decides which height the bar continues from.
            four1 = objectsales[objectsales.Count - 1].weekunit;
            if(four1>three1)
            {
                if(four1>two1)
                {
                  ztwo1 +=UnityEngine.Random.Range(0.2f,0.5f);
                  if(ztwo1<b2.transform.localScale.y)
                  {
                      ztwo1+=UnityEngine.Random.Range(0.2f,0.5f);
                  }
                   if(ztwo1> 1.26f)
                {
                    ztwo1=1.24f;
                }
               b4.transform.localScale = new Vector3(1, ztwo1, 1);
                }
                else{
                    zthree1 +=UnityEngine.Random.Range(0.2f,0.5f);
                    if(ztwo1>b2.transform.localScale.y)
                  {
                      ztwo1-=UnityEngine.Random.Range(0.2f,0.5f);
                  }
                    if(zthree1<0.02f)
                {
                    zthree1=0.02f;
                }
               b4.transform.localScale = new Vector3(1, zthree1, 1);
                }
            }
            if(four1<=three1)
            {
                if(four1<two1)
                {
                   ztwo1 -=UnityEngine.Random.Range(0.2f,0.5f);
                    // A negative height is mirrored to a positive value instead of being clamped.
                    // For example, -0.1 becomes 0.1.
                    if(ztwo1<0)
                    {
                        ztwo1=ztwo1*-1;
                    }
               b4.transform.localScale = new Vector3(1, ztwo1, 1);
                }
                else{
                    zthree1 -=UnityEngine.Random.Range(0.2f,0.5f);
                    if(zthree1<0.02f)
                {
                    zthree1=0.02f;
                }
               b4.transform.localScale = new Vector3(1, zthree1, 1);
                }
            }
        }
          if(objectsales[objectsales.Count-1].saleweektotal==5 || objectsales[objectsales.Count-1].saleweektotal==10 
        || objectsales[objectsales.Count-1].saleweektotal==15 || objectsales[objectsales.Count-1].saleweektotal==20
        || objectsales[objectsales.Count-1].saleweektotal==25 || objectsales[objectsales.Count-1].saleweektotal==30
        || objectsales[objectsales.Count-1].saleweektotal==35 )
        {
            // b5 uses zthree1 when this week beats bar 3 and zfour1 otherwise. Negative results
            // are mirrored the same way as in b4.
            five1 = objectsales[objectsales.Count - 1].weekunit;
            if(five1>four1)
            {
                if(five1>three1)
                {
                  zthree1 +=UnityEngine.Random.Range(0.2f,0.5f);
                    if(zthree1<0)
                    {
                        zthree1=zthree1*-1;
                    }
               b5.transform.localScale = new Vector3(1, zthree1, 1);
                }
                else{
                     zfour1 +=UnityEngine.Random.Range(0.2f,0.5f);
                    if(zfour1<0)
                    {
                        zfour1=zfour1*-1;
                    }
               b5.transform.localScale = new Vector3(1, zfour1, 1);
                }
            }
            if(five1<=four1)
            {
                if(five1<three1)
                {
                   zthree1 -=UnityEngine.Random.Range(0.2f,0.5f);
                    if(zthree1<0)
                    {
                        zthree1=zthree1*-1;
                    }
               b5.transform.localScale = new Vector3(1, zthree1, 1);
                }
                else{
                    zfour1 -=UnityEngine.Random.Range(0.2f,0.5f);
                     if(zfour1<0)
                    {
                        zfour1=zfour1*-1;
                    }
               b5.transform.localScale = new Vector3(1, zfour1, 1);
                }
            }     
        }
        // Every stored height is clamped to the range 0.02 to 1.26 before the next call. This
        // catches values the branches above left out of range, for example those changed only by
        // mirroring.
        if(zone1<0.02)
       {
           zone1=0.02f;
       }
         if(zone1>1.26f)
       {
           zone1=1.26f;
       }
       if(ztwo1<0.02)
       {
           ztwo1=0.02f;
       }
         if(ztwo1>1.26f)
       {
           ztwo1=1.26f;
       }
       if(zthree1<0.02)
       {
           zthree1=0.02f;
       }
         if(zthree1>1.26f)
       {
           zthree1=1.26f;
       }
       if(zfour1<0.02)
       {
           zfour1=0.02f;
       }
         if(zfour1>1.26f)
       {
           zfour1=1.26f;
       }
       if(zfive1<0.02)
       {
           zfive1=0.02f;
       }
         if(zfive1>1.26f)
       {
           zfive1=1.26f;
       }
        
    }
    /// <summary>
    /// Caches the gamestate, Salez and money components, which must sit on the same GameObject as
    /// this script.
    /// </summary>
    private void Awake()
    {
        game_state = GetComponent<gamestate>();
        mysalez = GetComponent<Salez>();
        mz = GetComponent<money>();
    }
   /// <summary>
   /// Writes the genre trend counters and the market summary. The upcoming count is the total
   /// number of gselllist entries across all rivals.
   /// </summary>
   public void TrednChkr()
   {
       tact.text=act.ToString();
       tadv.text=adv.ToString();
       trpg.text=rpg.ToString();
       tstra.text= stra.ToString();
       tsim.text=sim.ToString();
       tcaual.text=caual.ToString();
       tsport.text=sport.ToString();
       Tupcoming.text=rivalz.Sum(x => x.GetComponent<company>().gselllist.Count).ToString();
       // Rivals with an AvgReview of 0 or less are left out of the divisor, though the sum still
       // adds every rival's value. The divisor has a floor of 1. For example, reviews of 80, 0 and
       // 60 give 140 / 2 = 70, and dividing by 10 shows 7.
       var count = rivalz.Where(u => u.GetComponent<company>().AvgReview > 0).ToList();
       int indx;
       if(count.Count==0)
       {
           indx=1;
       }
       else{
           indx=count.Count;
       }
       float num= rivalz.Sum(x => x.GetComponent<company>().AvgReview)/indx;
       num=num/10;
       Tavgrvew.text=num.ToString();
       // Demand follows the month in two-month steps: Low, Medium, High, then the same three
       // again. A month outside 1 to 12 leaves the previous text in place.
       if(Calendar.smonth==1 || Calendar.smonth==2)
       {
           Tdemand.text="Low";
       }
       if(Calendar.smonth==3 || Calendar.smonth==4)
       {
           Tdemand.text="Medium";
       }
       if(Calendar.smonth==5 || Calendar.smonth==6)
       {
           Tdemand.text="High";
       }
       if(Calendar.smonth==7 || Calendar.smonth==8)
       {
           Tdemand.text="Low";
       }
       if(Calendar.smonth==9 || Calendar.smonth==10)
       {
           Tdemand.text="Medium";
       }
       if(Calendar.smonth==11 || Calendar.smonth==12)
       {
           Tdemand.text="High";
       }
   }
    /// <summary>
    /// Adds up frame time so that Progress refreshes its stat texts about every two seconds instead
    /// of every call.
    /// </summary>
    private float deltatimer;
    /// <summary>
    /// Shows development progress for the office selected by officeno. The stat texts refresh only
    /// after deltatimer reaches 2 seconds, and deltatimer is then reset to 0. Because it adds
    /// Time.deltaTime, the throttle only measures real time when this is called once per frame.
    /// </summary>
    public void Progress()
    {
        Progressbar.value=Officez[officeno].startdev;
        Progressbar.maxValue=Officez[officeno].stopdev;
         deltatimer+= Time.deltaTime;
         if(deltatimer>=2)
         {
        gfxtext.text=Officez[officeno].ographics.ToString();
        soundtext.text=Officez[officeno].osound.ToString();
        designtext.text=Officez[officeno].odesign.ToString();
        bugstext.text=Officez[officeno].obugs.ToString();
        GenerSubGener.text=Officez[officeno].oMainGener +"/"+ Officez[officeno].oSubGener;
        deltatimer=0;
         }
        // The panel checks run in order, and each can override the ones before it. When several
        // flags are set, the later check wins. For example, if both working and subworking are
        // true, ContractDev ends up showing and Gpanel ends up hidden, unless Testing turns Gpanel
        // back on in the last check.
        if(Officez[officeno].Testing)
        {
            Gpanel.SetActive(true);
        }
        if(!Officez[officeno].working)
        {
            Gpanel.SetActive(false);
            ContractDev.SetActive(false);
 
        }
        // Contract-style work (DLC, expansion, remaster, remake or exclusive) shows the contract
        // view. A later working flag replaces this with the game panel.
        if(Officez[officeno].ThisDlc || Officez[officeno].ThisExpansion || Officez[officeno].ThisRemaster || Officez[officeno].ToRemake
        || Officez[officeno].IsExclusive || Officez[officeno].IsRemastered)
        {
            Gpanel.SetActive(false);
            ContractDev.SetActive(true);
        }
        if(Officez[officeno].working)
        {
            Gpanel.SetActive(true); 
            ContractDev.SetActive(false); 
        }
        
       if(Officez[officeno].subworking)
        {
             Gpanel.SetActive(false); 
            ContractDev.SetActive(true);
        }
        
       // This final Testing check decides whether Gpanel shows whenever Testing is true, whatever
       // the earlier checks set.
       if(Officez[officeno].Testing)
        {
            Gpanel.SetActive(true);
        }

    }
   /// <summary>
   /// Fills the top-ten review table from Gamerevew10, starting with the last entry. The row is |i
   /// - 10| - 1, so for i from 0 to 9 the row is 9 - i. For example, i = 9 goes to row 0 and i = 0
   /// goes to row 9, which puts the last list entry at the top. The row text lists need at least
   /// ten entries.
   /// </summary>
   public void AllGameRevew()
   {
       int indx;
       for(int i=Gamerevew10.Count-1;i>=0;--i)
       {
           indx=i-10;
           if(indx<0)
           {
             indx=  indx*-1;
           }
           indx--;
                 topname[indx].text= Gamerevew10[i].name;
                 topdate[indx].text=Gamerevew10[i].rdate.ToString();
                 // Reviews are stored at ten times the displayed score. For example, 85 shows as
                 // 8.5.
                 float revw=Gamerevew10[i].revew/10f;
                 toprvew[indx].text=revw.ToString();
                 devname[indx].text=  Gamerevew10[i].devname;
                  long num=Gamerevew10[i].revenue;
                        // The chain starting at 761 sets numStr and suffix in every branch, so
                        // whatever this chain sets is overwritten.
                        if (num < -1000)
                        {
                            numStr = num;
                            suffix = string.Empty;
                        }
                        else if (num < -1000000)
                        {
                            numStr = num / 1000d;
                            suffix = "K";
                        }
                        else if (num < -1000000000)
                        {
                            numStr = num / 1000000d;
                            suffix = "M";
                        }
                        else
                        {
                            numStr = num / 1000000000d;
                            suffix = "B";
                        }
                        // Revenue is shortened with K, M or B. For example, 3,400,000 becomes 3.4
                        // and shows as $3.4M.
                        if (num < 1000 && num >= 0)
                        {
                            numStr = num;
                            suffix = string.Empty;
                        }
                        else if (num < 1000000)
                        {
                            numStr = num / 1000d;
                            suffix = "K";
                        }
                        else if (num < 1000000000)
                        {
                            numStr = num / 1000000d;
                            suffix = "M";
                        }
                        else
                        {
                            numStr = num / 1000000000d;
                            suffix = "B";
                        }
                        
                        toprevenue[indx].text = "$" + numStr.ToString("n1") + suffix;
                        // numStr is 0 only when revenue is 0, because dividing a nonzero value
                        // never gives 0. Those rows show Exclusive instead of a dollar amount.
                        if (numStr==0)
                        {
                            toprevenue[indx].text= "Exclusive";
                        }
       }
   }
    /// <summary>
    /// Fills the same ten table rows as AllGameRevew, but from Gamerevenue10, with the same row
    /// order and revenue formatting. The two methods share the row text fields, so the table shows
    /// whichever ran last.
    /// </summary>
    public void AllGameRevenue()
    {
        int indx;
        for (int i = Gamerevenue10.Count-1; i >= 0; --i)
        {
            indx =i- 10;
            if(indx < 0)
            {
                indx *= -1;
            }
            indx--;
            topname[indx].text = Gamerevenue10[i].name;
            topdate[indx].text = Gamerevenue10[i].rdate.ToString();
            float revw = Gamerevenue10[i].revew / 10f;
            toprvew[indx].text = revw.ToString();
            devname[indx].text = Gamerevenue10[i].devname;
            long num = Gamerevenue10[i].revenue;
            if (num < -1000)
            {
                numStr = num;
                suffix = string.Empty;
            }
            else if (num < -1000000)
            {
                numStr = num / 1000d;
                suffix = "K";
            }
            else if (num < -1000000000)
            {
                numStr = num / 1000000d;
                suffix = "M";
            }
            else
            {
                numStr = num / 1000000000d;
                suffix = "B";
            }
            if (num < 1000 && num >= 0)
            {
                numStr = num;
                suffix = string.Empty;
            }
            else if (num < 1000000)
            {
                numStr = num / 1000d;
                suffix = "K";
            }
            else if (num < 1000000000)
            {
                numStr = num / 1000000d;
                suffix = "M";
            }
            else
            {
                numStr = num / 1000000000d;
                suffix = "B";
            }

            toprevenue[indx].text = "$" + numStr.ToString("n1") + suffix;
            if (numStr == 0)
            {
                toprevenue[indx].text = "Exclusive";
            }
        }
    }
}

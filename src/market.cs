/*
 * Simulates a share market of 20 randomly generated companies kept in the static clist, with a
 * buy/sell dialog for the player. Start creates the companies and labels the row buttons. Each
 * frame, Update takes a price snapshot when marketmonth is raised, lets Market re-roll prices and
 * run each company's cash and share events, and, once fo has run, refreshes the listing about
 * every two seconds. A row selector (Szero to Snintn) fixes the company index, purchase or sell
 * opens the dialog, plus and minus set the quantity, and purchasefinal moves shares and money.
 * test2 shows a row's graph panel, and Close hides it two seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;
/// <summary>
/// The inspector must supply myname with at least 20 names, myfield with at least one entry, and 20
/// buttons in butnzwl. Mypanelz needs a graph panel at the same index as each button, because the
/// index found among the buttons is used directly on Mypanelz.
/// </summary>
public class market : MonoBehaviour {

	/// <summary>
	/// Spanelshow is the sub-panel toggled by OPenSubPanel and CloseSellview. Warning with
	/// WarningText is the popup shown when a purchase costs more than money.Amount.
	/// </summary>
	public GameObject Spanelshow, Warning;
	public Text WarningText;
	public int myvalue = 10;
	public static market current;
	/// <summary>
	/// onepercent is the threshold the shared search timer must pass before the next cash-raising
	/// event. Start leaves it at a random 0–9, and each event redraws it from a range set by the
	/// company's ambition. toadd is the valuation bonus and required the shortfall of the current
	/// event. Both persist between companies, so a company whose band matches no branch reuses the
	/// previous company's value.
	/// </summary>
	long onepercent, toadd, required;
	/// <summary>
	/// search and kela grow by 130 times the frame time once per company per frame, not once per
	/// frame. With 20 companies and a 60 fps frame (about 0.0167 s), each gains about 43 per frame.
	/// </summary>
	float search, kela;
	/// <summary>
	/// tostart is raised by any cash-raising event and lowered when kela next passes 10. That
	/// moment pays income to whichever company is being processed then.
	/// </summary>
	bool tostart;
	/// <summary>
	/// tochk holds each company's cash as last set at creation or by an income payout. Market marks
	/// a company's state false while its cash stays below this mark.
	/// </summary>
	long[] tochk = new long[20];
	bool ifactiv;
	float activ;
	/// <summary>
	/// Static, so every instance shares it. UpdatePrice lowers it after taking a price snapshot,
	/// and nothing in this class raises it again.
	/// </summary>
	public static bool mymonth = true;
	/// <summary>
	/// mymonthplus cycles 1 to 12 and chooses which of the five shprice slots UpdatePrice writes.
	/// </summary>
	int mymonthplus = 1;
	/// <summary>
	/// RT is the quantity in the buy/sell dialog, kept between 0 and 100 by plus and minus and
	/// shown in math. purchasefinal resets it to 0 after each completed trade.
	/// </summary>
	int RT;
	public Text math , costa;
	/// <summary>
	/// Static list of all companies, so it outlives this component and is shared with any other
	/// instance. Start appends 20 entries each time it runs, while Market, test1 and
	/// TellMeWhatYouGotBaby read only indices 0 to 19.
	/// </summary>
	public static List< CompanyObj >	clist = new List< CompanyObj >();
	public GameObject mymarket;
	/// <summary>
	/// These values, with mname through muown below, are scratch and template values for Start. The
	/// randomised ones are redrawn per company, while mssell, mwant, mishare, missell, muown,
	/// totalpricepaid and the five month values are passed to every CompanyObj as they stand.
	/// </summary>
	public long onemonth, twomonth, threemonth, fourmonth, fivemonth, totalpricepaid;
	public string mname, mfield;
	public long msprice, msown, mceopoint, mabition, mpp, mmv, mssell, mhmoney, mwant;
	public int mishare,missell;
	public bool mstate;
	public int muown;
	/// <summary>
	/// myname is consumed by Start, which removes each drawn name so no two companies share one.
	/// </summary>
	public List<string> myname ;
	/// <summary>
	/// myfield is sampled with replacement, so several companies can share a field.
	/// </summary>
	public string[] myfield;
	public GameObject SellerBuy;
	/// <summary>
	/// tobuy and tosell are always set together by the row selectors, so both name the same company
	/// index, 0–19.
	/// </summary>
	int tobuy,tosell;
	/// <summary>
	/// butn is the dialog's confirm button; its label reads Buy or Sell to match yope.
	/// </summary>
	public GameObject butn;
	/// <summary>
	/// Each row n of the listing has seven labels showing clist[n-1]: name, field, current price,
	/// shares investors offer, shares the player owns, and the Low and High of the five price
	/// snapshots.
	/// </summary>
	public Text sna1 ,sfi1 ,spr1 ,sav1 ,sow1 ,slo1 ,shi1 ;
	public Text sna2 ,sfi2 ,spr2 ,sav2 ,sow2 ,slo2 ,shi2 ;
	public Text sna3 ,sfi3 ,spr3 ,sav3 ,sow3 ,slo3 ,shi3 ;
	public Text sna4 ,sfi4 ,spr4 ,sav4 ,sow4 ,slo4 ,shi4 ;
	public Text sna5 ,sfi5 ,spr5 ,sav5 ,sow5 ,slo5 ,shi5 ;
	public Text sna6 ,sfi6 ,spr6 ,sav6 ,sow6 ,slo6 ,shi6 ;
	public Text sna7 ,sfi7 ,spr7 ,sav7 ,sow7 ,slo7 ,shi7 ;
	public Text sna8 ,sfi8 ,spr8 ,sav8 ,sow8 ,slo8 ,shi8 ;
	public Text sna9 ,sfi9 ,spr9 ,sav9 ,sow9 ,slo9 ,shi9 ;
	public Text sna10 ,sfi10 ,spr10 ,sav10 ,sow10 ,slo10 ,shi10 ;
	public Text sna11 ,sfi11 ,spr11 ,sav11 ,sow11 ,slo11 ,shi11 ;
	public Text sna12 ,sfi12 ,spr12 ,sav12 ,sow12 ,slo12 ,shi12 ;
	public Text sna13 ,sfi13 ,spr13 ,sav13 ,sow13 ,slo13 ,shi13 ;
	public Text sna14 ,sfi14 ,spr14 ,sav14 ,sow14 ,slo14 ,shi14 ;
	public Text sna15 ,sfi15 ,spr15 ,sav15 ,sow15 ,slo15 ,shi15 ;
	public Text sna16 ,sfi16 ,spr16 ,sav16 ,sow16 ,slo16 ,shi16 ;
	public Text sna17 ,sfi17 ,spr17 ,sav17 ,sow17 ,slo17 ,shi17 ;
	public Text sna18 ,sfi18 ,spr18 ,sav18 ,sow18 ,slo18 ,shi18 ;
	public Text sna19 ,sfi19 ,spr19 ,sav19 ,sow19 ,slo19 ,shi19 ;
	public Text sna20 ,sfi20 ,spr20 ,sav20 ,sow20 ,slo20 ,shi20 ;
	/// <summary>
	/// mustaq is the index of the last clicked row button. test2 sets it, and Update uses it to
	/// hide the same graph panel after Close.
	/// </summary>
	int mustaq;
	/// <summary>
	/// ini times the two-second delay between Close and hiding that graph panel.
	/// </summary>
	float ini;
	public GameObject me ,mecolumn; 
	public GameObject infop;
	public Text infot;
	/// <summary>
	/// butnzwl holds the 20 row buttons in company order. test1 writes their labels, and test2
	/// matches the clicked one by GameObject name, so those names must be distinct.
	/// </summary>
	public List<Button> butnzwl;
	/// <summary>
	/// Mypanelz is indexed like butnzwl, with one graph panel per company.
	/// </summary>
	public GameObject[] Mypanelz;
	/// <summary>
	/// Nothing in this class sets marketmonth true. While it is true, UpdatePrice records one
	/// snapshot and then lowers it.
	/// </summary>
	public bool marketmonth;
	/// <summary>
	/// estrt arms the hide timer after Close. yope selects the dialog mode: true for buying, false
	/// for selling; it starts false.
	/// </summary>
	bool estrt, yope;


	/// <summary>
	/// Shows the sub-panel; CloseSellview hides it again.
	/// </summary>
	public void OPenSubPanel()
	{
		Spanelshow.SetActive (true);
	}

	/// <summary>
	/// Handler for a row button. The clicked button is read from the event system's current
	/// selection, so this must run from a UI click. The loop body never reads a, so each of its 20
	/// passes repeats the same lookup and activation.
	/// </summary>
	public void test2()
	{
		for (int a = 0 ; a < 20; a++) 
		{
				// currentSelectedGameObject is null when nothing is selected, and reading name on
				// it then throws.
				string pep = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject.name;

				// FindIndex returns -1 when no button has that name, and indexing Mypanelz with -1
				// throws.
				mustaq = butnzwl.FindIndex (x => x.gameObject.name == pep);
				me.SetActive (true);
				Mypanelz[mustaq].SetActive (true);
				Mypanelz [mustaq].GetComponent<BarGraph>().ifj=true;
		
		}
	}

	/// <summary>
	/// Copies each company's name onto its row button's child Text. Start calls it after filling
	/// clist, because it reads clist[0] to clist[19] and butnzwl[0] to butnzwl[19].
	/// </summary>
	void test1()
	{
		for (int a = 0 ; a < 20; a++) 
		{
			butnzwl [a].GetComponentInChildren<Text>().text = clist[a].name;
		}
	}

	public void Open()
	{
		
	}
	/// <summary>
	/// Hides the info popup at once and arms estrt, so Update hides the clicked row's graph panel a
	/// little over two seconds later.
	/// </summary>
	public void Close()
	{
		estrt = true;
		infop.SetActive (false);
	}
	public void CloseSellview()
	{
		Spanelshow.SetActive (false);
	}

	/// <summary>
	/// Creates the 20 companies. Random.Range with int bounds excludes the upper bound. So msprice
	/// is 0–9, mceopoint and mpp are 0–99, mabition is 30–99, and cash and market value fall
	/// between 35,000,000 and 49,999,999.
	/// </summary>
	void Start()
	{


		for (int a = 0; a < 20; a++) 
		{

			// Draws from the names still left, then removes the drawn one. With fewer than 20
			// names the list runs empty, and indexing an empty list throws.
			mname = myname [UnityEngine.Random.Range (0 , myname.Count)];
			myname.Remove (mname);
			msprice = UnityEngine.Random.Range (0, 10) ;
			// Every company starts holding all 100 of its own shares.
			msown = 100;
			mceopoint = UnityEngine.Random.Range (0, 100);
			mpp = UnityEngine.Random.Range (0, 100);
			mabition = UnityEngine.Random.Range (30, 100);
			mhmoney = UnityEngine.Random.Range (35000000, 50000000);
			mmv = UnityEngine.Random.Range (35000000, 50000000);
			mstate = true;
			mfield = myfield[UnityEngine.Random.Range (0 ,myfield.Length)];
			// Seeds the first event threshold at 0–9. Because search rises per company iteration,
			// the first event fires after only a few companies' turns in the first frames.
			onepercent = UnityEngine.Random.Range (0 , 10);


			// The argument order must match the CompanyObj constructor. The scratch fields are
			// reused, so only values set in this pass differ between companies.
			clist.Add (new CompanyObj (mname, mfield, msprice, msown, mceopoint, mabition, mpp, mmv, mssell, mhmoney, mwant, mishare, missell, mstate, muown , totalpricepaid,  onemonth,  twomonth,  threemonth,  fourmonth, fivemonth));
			// Seeds the state check with the starting cash. tochk[a] lines up with clist[a] only
			// if clist was empty before this Start.
			tochk [a] = clist [a].hmoney;
		}
		test1 ();



	}
	/// <summary>
	/// While marketmonth is set, copies every company's current sprice into one of five history
	/// slots chosen by mymonthplus, then advances mymonthplus and wraps 12 back to 1. Months 1, 6
	/// and 11 write slot 1; 2, 7 and 12 write slot 2; 3 and 8 slot 3; 4 and 9 slot 4; 5 and 10 slot
	/// 5. Across one cycle the slot order is therefore 1,2,3,4,5,1,2,3,4,5,1,2.
	/// </summary>
	void UpdatePrice()
	{
		if (marketmonth) 
		{
			for (int a = 0; a < clist.Count; a++) 
			{
				if (mymonthplus == 1 || mymonthplus == 11 || mymonthplus == 6) 
				{
					clist [a].shprice1 = clist [a].sprice;
				}
				if (mymonthplus == 2 || mymonthplus == 7 || mymonthplus == 12) 
				{
					clist [a].shprice2 = clist [a].sprice;
				}
				if (mymonthplus == 3 || mymonthplus == 8) 
				{
					clist [a].shprice3 = clist [a].sprice;
				}	
				if (mymonthplus == 4 || mymonthplus == 9) 
				{
					clist [a].shprice4 = clist [a].sprice;
				}	
				if (mymonthplus == 5 || mymonthplus == 10) 
				{
					clist [a].shprice5 = clist [a].sprice;
				}
				// Both flags are lowered inside the loop, but the loop test does not read them, so
				// every company still gets its snapshot. With an empty clist the flags stay
				// raised, and mymonthplus advances every frame.
				mymonth = false;
			marketmonth = false;
			}
			// Advances once per snapshot, not once per company.
			mymonthplus++;
			if (mymonthplus > 12) 
			{
				mymonthplus = 1;
			}


		}
	}

	/// <summary>
	/// Runs every frame from Update. For each of the first 20 companies it re-rolls the price,
	/// advances the shared event timers, and settles a cash-raising event when search passes
	/// onepercent. It pays income when kela passes 10, and moves shares between the investors' held
	/// pool (ishare) and offered pool (issell).
	/// </summary>
	void Market()
	{
		for (int a = 0; a < 20; a++) {

			// pp is redrawn from a band set by ceopoint; Random.Range(0, 25) gives 0–24. A
			// ceopoint of exactly 25 matches none of these tests, so pp keeps its last value.
			if (clist [a].ceopoint < 25) {
				clist [a].pp = UnityEngine.Random.Range (0, 25);
			}
			if (clist [a].ceopoint > 25 && clist [a].ceopoint <= 50) {
				clist [a].pp = UnityEngine.Random.Range (25, 50);
			}
			if (clist [a].ceopoint > 50 && clist [a].ceopoint <= 75) {
				clist [a].pp = UnityEngine.Random.Range (50, 75);
			}
			if (clist [a].ceopoint > 75 && clist [a].ceopoint <= 100) {
				clist [a].pp = UnityEngine.Random.Range (75, 100);
			}

			// toadd is drawn from a band set by pp, with the top of each band inclusive, so pp 25
			// takes the first band. A pp outside 0–100 matches none, and toadd carries over from
			// the previous company.
			if (clist [a].pp <= 25) {
				toadd = UnityEngine.Random.Range (900000, 7000000);
			}
			if (clist [a].pp > 25 && clist[a].pp <= 50) {
				toadd = UnityEngine.Random.Range (5000000, 15000000);
			}
			if (clist [a].pp > 50 && clist[a].pp <= 75) {
				toadd = UnityEngine.Random.Range (13000000, 22000000);
			}
			if (clist [a].pp > 75 && clist[a].pp <= 100) {
				toadd = UnityEngine.Random.Range (15000000, 30000000);
			}

			// Price is recomputed every frame as mv = hmoney + toadd and sprice = mv / 100, using
			// integer division. Example: hmoney 40,000,000 and toadd 10,000,000 give mv 50,000,000
			// and sprice 500,000, which the listing shows as $500.0K. Because toadd is redrawn
			// each frame, sprice changes every frame even when cash does not.
			clist[a].mv = clist[a].hmoney + toadd;
			clist [a].sprice = clist[a].mv / 100;



			// search is one timer for all companies, so an event goes to whichever company is
			// being processed when the running total crosses onepercent.
			search += Time.deltaTime *130;
			if (search > onepercent) {
				tostart = true;



				// An event redraws the next threshold from the company's ambition band (50–99,
				// 100–149, 200–299 or 400–499). It also sets rmoney, the sum wanted, from a table
				// of ambition by ceopoint, where higher ambition gives both longer gaps and larger
				// sums. Start's ambition values (30–99) never fall in this first band.
				if (clist [a].ambition <= 25) {
					onepercent = UnityEngine.Random.Range (50, 100);
					if (clist [a].ceopoint <= 25) {
						clist [a].rmoney = UnityEngine.Random.Range (100000, 1000000);
					}
					if (clist [a].ceopoint > 25 && clist [a].ceopoint <= 50) {
						clist [a].rmoney = UnityEngine.Random.Range (1000000, 3000000);
					}
					if (clist [a].ceopoint > 50 && clist [a].ceopoint <= 75) {
						clist [a].rmoney = UnityEngine.Random.Range (3000000, 6000000);
					}
					if (clist [a].ceopoint > 75 && clist [a].ceopoint <= 100) {
						clist [a].rmoney = UnityEngine.Random.Range (6000000, 9000000);
					}
				}
				if (clist [a].ambition > 25 && clist [a].ambition <= 50) {
					onepercent = UnityEngine.Random.Range (100, 150);
					if (clist [a].ceopoint <= 25) {
						clist [a].rmoney = UnityEngine.Random.Range (3000000, 10000000);
					}
					if (clist [a].ceopoint > 25 && clist [a].ceopoint <= 50) {
						clist [a].rmoney = UnityEngine.Random.Range (8000000, 10000000);
					}
					if (clist [a].ceopoint > 50 && clist [a].ceopoint <= 75) {
						clist [a].rmoney = UnityEngine.Random.Range (10000000, 13000000);
					}
					if (clist [a].ceopoint > 75 && clist [a].ceopoint <= 100) {
						clist [a].rmoney = UnityEngine.Random.Range (13000000, 15000000);
					}
				}

				if (clist [a].ambition > 50 && clist [a].ambition <= 75) {
					onepercent = UnityEngine.Random.Range (200,300);
					if (clist [a].ceopoint <= 25) {
						clist [a].rmoney = UnityEngine.Random.Range (10000000, 15000000);
					}
					if (clist [a].ceopoint > 25 && clist [a].ceopoint <= 50) {
						clist [a].rmoney = UnityEngine.Random.Range (11000000, 16000000);
					}
					if (clist [a].ceopoint > 50 && clist [a].ceopoint <= 75) {
						clist [a].rmoney = UnityEngine.Random.Range (20000000, 21000000);
					}
					if (clist [a].ceopoint > 75 && clist [a].ceopoint <= 100) {
						clist [a].rmoney = UnityEngine.Random.Range (21000000, 30000000);
					}
				}

				if (clist [a].ambition > 75 && clist [a].ambition <= 100) {
					onepercent = UnityEngine.Random.Range (400 , 500);
					if (clist [a].ceopoint <= 25) {
						clist [a].rmoney = UnityEngine.Random.Range (21000000, 30000000); 
					}
					if (clist [a].ceopoint > 25 && clist [a].ceopoint <= 50) {
						clist [a].rmoney = UnityEngine.Random.Range (31000000, 35000000);
					}
					if (clist [a].ceopoint > 50 && clist [a].ceopoint <= 75) {
						clist [a].rmoney = UnityEngine.Random.Range (36000000, 39000000);
					}
					if (clist [a].ceopoint > 75 && clist [a].ceopoint <= 100) {
						clist [a].rmoney = UnityEngine.Random.Range (41000000, 50000000);
					}
				}
				// required is how far the wanted sum exceeds current cash. Below 1, the company
				// pays from cash. Exactly 1 matches neither branch and leaves rmoney set.
				required = clist [a].rmoney - clist [a].hmoney;
				if (required < 1) {
					// Cash covers the want and is paid out of hmoney. This can drop hmoney below
					// tochk and so turn state false further down.
					clist [a].ssell = 0;
					clist [a].hmoney -= clist [a].rmoney;
					clist [a].rmoney = 0;
				}
				// Otherwise the company sells some of its own shares, if it still holds more than
				// one and its value exceeds the shortfall. The count is required / sprice, capped
				// by sown and then at 100. Cash gains the proceeds and loses the whole shortfall,
				// and the sold shares join the investors' held pool. Example: rmoney 12,000,000,
				// hmoney 10,000,000, sprice 500,000 give required 2,000,000 and k 4. Then hmoney
				// is 10,000,000 + 2,000,000 − 2,000,000 = 10,000,000, sown goes from 100 to 96,
				// and ishare gains 4.
				if (required > 1 && clist [a].sown > 1 && clist [a].mv > required) {
					// Long division. sprice is at least 1 only while mv is at least 100, and a
					// zero divisor throws.
					long k = required / clist [a].sprice;
					if (k > clist [a].sown) {
						k = clist [a].sown;
					}
					clist [a].ssell = k;

					if (clist [a].ssell > 100) {
						clist [a].ssell = 100;
					}
					clist [a].hmoney += clist [a].ssell * clist [a].sprice;
					clist [a].hmoney -= required;
					clist [a].sown -= clist [a].ssell;
					clist [a].ishare += (int)clist [a].ssell;
					clist [a].rmoney = 0;
					clist [a].ssell = 0;
				}
				// Resetting search means the next event needs a full new onepercent of accumulated
				// time.
				search = 0;

			}

			// Once an event has fired, kela advances on the same per-company step. When it passes
			// 10, the company processed at that moment, not necessarily the one that raised money,
			// receives income from its ceopoint band. There is a 1-in-25, 1-in-20, 1-in-18 or
			// 1-in-16 chance of a fixed larger payment instead.
			if (tostart) {
				kela += Time.deltaTime * 130;
				if (kela > 10) {
					kela = 0;
					tostart = false;
					if (clist [a].ceopoint < 25) {
						int c = UnityEngine.Random.Range (0, 25);
						if (c == 13) {
							clist [a].hmoney += 10000000;
						} else {
							clist [a].hmoney += UnityEngine.Random.Range (1000000, 3000000);
						}
					}
					if (clist [a].ceopoint > 25 && clist [a].ceopoint <= 50) {
						int d = UnityEngine.Random.Range (0, 20);
						if (d == 13) {
							clist [a].hmoney += 20000000;
						} else {
							clist [a].hmoney += UnityEngine.Random.Range (1000000, 10000000);
						}
					}
					if (clist [a].ceopoint > 50 && clist [a].ceopoint <= 75) {
						int g = UnityEngine.Random.Range (0, 18);
						if (g == 13) {
							clist [a].hmoney += 35000000;
						} else {
							clist [a].hmoney += UnityEngine.Random.Range (9000000, 20000000);
						}
					}
					if (clist [a].ceopoint > 75 && clist [a].ceopoint <= 100) {
						int h = UnityEngine.Random.Range (0, 16);
						if (h == 13) {
							clist [a].hmoney += 50000000;
						} else {
							clist [a].hmoney += UnityEngine.Random.Range (2000000, 35000000);
						}
					}

					// The new cash becomes this company's mark, so state stays true until a later
					// payout drops cash below it.
					tochk [a] = clist [a].hmoney;
				}
			}

			// state turns false when this company's cash is below its own last recorded tochk.
			if (tochk [a] > clist [a].hmoney) {
				clist [a].state = false;
			} else {
				clist [a].state = true;
			}
			// While state is true and investors hold more than one share, each frame has a
			// one-in-three chance of churn; Range(1, 4) gives 1–3. With more than 10 held, a
			// random 0..ishare−1 move to the offered pool. Then, with more than 10 offered, a
			// random 0..issell−1 move back.
			if (clist [a].ishare > 1 && clist [a].state) {
				int l = UnityEngine.Random.Range (1, 4);
				if (l == 3) {
					if (clist [a].ishare > 10) {
						int m = UnityEngine.Random.Range (0, clist [a].ishare);
						clist [a].issell += m;
						clist [a].ishare -= m;
						m = 0;
						if (clist [a].ishare < 0) {
							clist [a].ishare = 0;
						}
					}

					if (clist [a].issell > 10) {
						int n = UnityEngine.Random.Range (0, clist [a].issell);
						clist [a].issell -= n;
						clist [a].ishare += n;
						n = 0;
						if (clist [a].issell < 0) {
							clist [a].issell = 0;
						}

					}
				}
			}
			// While state is false, all held shares move to the offered pool. The subtraction
			// takes the new issell total, so ishare goes below zero whenever issell was already
			// positive, and the clamp below brings it to 0. Example: ishare 8 and issell 5 give
			// issell 13 and ishare −5, then 0.
			if (clist [a].ishare > 1 && !clist [a].state) {
				clist [a].issell += clist [a].ishare;
				clist [a].ishare -= clist [a].issell;
			}
			if (clist [a].ishare < 0) {
				clist [a].ishare = 0;
			}
		}
	}
	/// <summary>
	/// Row selectors: each of these twenty handlers sets both tobuy and tosell to its row's company
	/// index, from Szero for 0 to Snintn for 19. purchase, sell, plus, minus and purchasefinal all
	/// act on that index.
	/// </summary>
	public void Szero()
	{
		tobuy = 0;
		tosell = 0;
	}
	public void Sone()
	{
		tobuy = 1;
		tosell = 1;
	}
	public void Stwo()
	{
		tobuy = 2;
		tosell = 2;
	}
	public void Sthree()
	{
		tobuy = 3;
		tosell = 3;
	}
	public void Sfour()
	{
		tobuy = 4;
		tosell = 4;
	}
	public void Sfive()
	{
		tobuy = 5;
		tosell = 5;
	}
	public void Ssix()
	{
		tobuy = 6;
		tosell = 6;
	}
	public void Ssven()
	{
		tobuy = 7;
		tosell = 7;
	}
	public void Seight()
	{
		tobuy = 8;
		tosell = 8;
	}
	public void Snine()
	{
		tobuy = 9;
		tosell = 9;
	}
	public void Sten()
	{
		tobuy = 10;
		tosell = 10;
	}
	public void Selvn()
	{
		tobuy = 11;
		tosell = 11;
	}
	public void Stwlv()
	{
		tobuy = 12;
		tosell = 12;
	}
	public void Sthrtn()
	{
		tobuy = 13;
		tosell = 13;
	}
	public void Sfortn()
	{
		tobuy = 14;
		tosell = 14;
	}
	public void Sfiftn()
	{
		tobuy = 15;
		tosell = 15;
	}
	public void Ssixtn()
	{
		tobuy = 16;
		tosell = 16;
	}
	public void Ssventn()
	{
		tobuy = 17;
		tosell = 17;
	}
	public void Seightn()
	{
		tobuy = 18;
		tosell = 18;
	}
	public void Snintn()
	{
		tobuy = 19;
		tosell = 19;
	}

	/// <summary>
	/// Confirms the dialog. Quantities move at the current sprice, which is the price rolled by
	/// this frame's Market call. In buy mode the affordability test uses RT before it is clamped to
	/// the offered shares.
	/// </summary>
	public void purchasefinal()
	{
		if (yope == true) 
		{
			if (money.Amount >= clist [tobuy].sprice * RT ) {
				// RT can exceed issell here only if issell fell since plus or minus last clamped
				// it, since Market moves shares every frame.
				if (RT > clist [tobuy].issell) {
					RT = (int)clist [tobuy].issell;
				}

				clist [tobuy].uown += RT;
				clist [tobuy].issell -= RT;
				clist [tobuy].averageprize = clist [tobuy].averageprize * clist [tobuy].uown;
				// Cost is sprice × RT using the clamped RT. For example, 4 shares at 500,000 take
				// 2,000,000 from Amount and add it to ShareInvestment.
				money.Amount -= clist [tobuy].sprice * RT;
			money.ShareInvestment += clist [tobuy].sprice * RT;
				RT = 0;
				math.text = RT.ToString ();
				SellerBuy.SetActive (false);

			} else {
				// Not enough money: the dialog stays open with RT unchanged, and the warning popup
				// appears.
				Warning.SetActive (true);
				WarningText.text = " You Dont Have Enough Money";
				
			}
		}
	// Sell mode clamps RT to the shares owned for tosell. The updates below use tobuy, which the
	// row selectors always set to the same index.
	if (yope == false) 
	{
			if (clist [tosell].uown == 0) 
			{
				RT = 0;			
			}			
		if (RT > clist [tosell].uown) 
		{
				RT = (int)clist [tosell].uown;
			}

			clist [tobuy].uown -= RT;
			clist [tobuy].issell += RT;
			// Proceeds use this frame's sprice, so the same share count can fetch a different sum
			// a frame later.
			money.Amount += clist [tobuy].sprice * RT;
			money.ShareIncome += clist [tobuy].sprice * RT;
			RT = 0;
			math.text = RT.ToString ();
			SellerBuy.SetActive (false);

		}
	}

	/// <summary>
	/// Opens the dialog in buy mode only when investors offer shares of the selected company.
	/// Otherwise it shows a message in the info popup, which Close later hides. RT is not reset
	/// here, so it keeps any value left from before.
	/// </summary>
	public void purchase()
	{
		if (clist [tobuy].issell > 0) 
		{
			SellerBuy.SetActive (true);
			yope = true;
			butn.GetComponentInChildren <Text> ().text = "Buy";
		}
		else 
		{
			infop.SetActive (true);
			infot.text = "Investors are not interested in selling shares of this company.";
		}
	}

		/// <summary>
		/// Steps RT up by one, then clamps it to 100 and to the shares available in the current
		/// mode: offered shares when buying, owned shares when selling. Example: buying with issell
		/// 3 and RT 3, plus makes 4 and then clamps back to 3. When the limit is 0, RT becomes 0.
		/// </summary>
		public void plus()
		{
			if (RT > 100) 
			{
				RT = 100;	
			}
			RT ++;
		if (RT > 100) 
		{
			RT = 100;	
		}
		if (yope == true ) {
			if(RT > clist [tobuy].issell )
			{
				RT = (int)clist [tobuy].issell; 
			}
			math.text = RT.ToString ();
		}
		if (yope == false) {
			if (RT > clist [tobuy].uown ) 
			{
				RT = (int)clist [tobuy].uown;
			}
			math.text = RT.ToString ();				
		}

		}
		/// <summary>
		/// Steps RT down by one with a floor of 0 and applies the same mode limit as plus. That
		/// limit can only lower RT further if the available count fell below it since the last
		/// step.
		/// </summary>
		public void minus()
		{
			if (RT < 0) {
				RT = 0;
			}
			RT--;
			if (RT < 0) {
				RT = 0;
			}

			if (yope == true) {
			if(RT > clist [tobuy].issell )
			{
				RT = (int)clist [tobuy].issell; 
			}

			math.text = RT.ToString ();
			}
			if (yope == false) {
			if (RT > clist [tobuy].uown) 
			{
				RT = (int)clist [tobuy].uown;
			}
			math.text = RT.ToString ();				
			}
		}


	/// <summary>
	/// Opens the dialog in sell mode only when the player owns shares of the selected company.
	/// Otherwise it shows a message in the info popup.
	/// </summary>
	public void sell()
	{
		if (clist [tobuy].uown > 0) 
		{
			SellerBuy.SetActive (true);
			yope = false;
			butn.GetComponentInChildren <Text> ().text = "Sell";
		}
		else 
		{
			infop.SetActive (true);
			infot.text = "You don't have any shares to sell.";
		}
	}

	/// <summary>
	/// Shows the market panel and enables the periodic listing refresh in Update. ifactiv is
	/// private and nothing in this class clears it, so the refresh keeps running after the panel is
	/// hidden.
	/// </summary>
	public  void fo()
	{
		ifactiv = true;
		mymarket.SetActive (true);
	}

	/// <summary>
	/// Scratch values shared by every price cell in TellMeWhatYouGotBaby; each cell overwrites all
	/// three before use.
	/// </summary>
	string suffix;
	long sharecost;
	double numStr;
	/// <summary>
	/// Rewrites all 20 listing rows from clist. Each price is shortened by size: below 1,000 it
	/// shows as is, below 1,000,000 it is divided by 1,000 with K, below 1,000,000,000 by 1,000,000
	/// with M, otherwise by 1,000,000,000 with B. The "n1" format gives one decimal with group
	/// separators. Example: 452,300 becomes "$452.3K". A negative value fails the first test and
	/// falls to the K branch, so −500 shows as "$-0.5K".
	/// </summary>
	public void TellMeWhatYouGotBaby()
	{
		sna1.text = clist [0].name;
		sfi1.text = clist [0].field;
		sharecost = clist [0].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr1.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav1.text = clist [0].issell.ToString();
		sow1.text = clist [0].uown.ToString();
		// High is the largest of the five snapshot slots and Low, below, the smallest, cast to
		// long before formatting. Slots not yet written by UpdatePrice take part with whatever
		// they held.
		sharecost = (long)Mathf.Max (clist [0].shprice1,clist [0].shprice2,clist [0].shprice3,clist [0].shprice4,clist [0].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi1.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [0].shprice1,clist [0].shprice2,clist [0].shprice3,clist [0].shprice4,clist [0].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo1.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 2 repeats the row 1 steps for clist[1].
		sna2.text = clist [1].name;
		sfi2.text = clist [1].field;
		sharecost = clist [1].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr2.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav2.text = clist [1].issell.ToString();
		sow2.text = clist [1].uown.ToString();
		sharecost = (long)Mathf.Max (clist [1].shprice1,clist [1].shprice2,clist [1].shprice3,clist [1].shprice4,clist [1].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi2.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [1].shprice1,clist [1].shprice2,clist [1].shprice3,clist [1].shprice4,clist [1].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo2.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 3 repeats the same steps for clist[2]: price, offered and owned counts, then High
		// and Low.
		sna3.text = clist [2].name;
		sfi3.text = clist [2].field;
		sharecost = clist [2].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr3.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav3.text = clist [2].issell.ToString();
		sow3.text = clist [2].uown.ToString();
		sharecost = (long)Mathf.Max (clist [2].shprice1,clist [2].shprice2,clist [2].shprice3,clist [2].shprice4,clist [2].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi3.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [2].shprice1,clist [2].shprice2,clist [2].shprice3,clist [2].shprice4,clist [2].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo3.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 4 shows clist[3] with the same formatting rules.
		sna4.text = clist [3].name;
		sfi4.text = clist [3].field;
		sharecost = clist [3].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr4.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav4.text = clist [3].issell.ToString();
		sow4.text = clist [3].uown.ToString();
		sharecost = (long)Mathf.Max (clist [3].shprice1,clist [3].shprice2,clist [3].shprice3,clist [3].shprice4,clist [3].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi4.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [3].shprice1,clist [3].shprice2,clist [3].shprice3,clist [3].shprice4,clist [3].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo4.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 5 shows clist[4] with the same formatting rules.
		sna5.text = clist [4].name;
		sfi5.text = clist [4].field;
		sharecost = clist [4].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr5.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav5.text = clist [4].issell.ToString();
		sow5.text = clist [4].uown.ToString();
		sharecost = (long)Mathf.Max (clist [4].shprice1,clist [4].shprice2,clist [4].shprice3,clist [4].shprice4,clist [4].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi5.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [4].shprice1,clist [4].shprice2,clist [4].shprice3,clist [4].shprice4,clist [4].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo5.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 6 shows clist[5] with the same formatting rules.
		sna6.text = clist [5].name;
		sfi6.text = clist [5].field;
		sharecost = clist [5].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr6.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav6.text = clist [5].issell.ToString();
		sow6.text = clist [5].uown.ToString();
		sharecost = (long)Mathf.Max (clist [5].shprice1,clist [5].shprice2,clist [5].shprice3,clist [5].shprice4,clist [5].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi6.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [5].shprice1,clist [5].shprice2,clist [5].shprice3,clist [5].shprice4,clist [5].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo6.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 7 shows clist[6] with the same formatting rules.
		sna7.text = clist [6].name;
		sfi7.text = clist [6].field;
		sharecost = clist [6].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr7.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav7.text = clist [6].issell.ToString();
		sow7.text = clist [6].uown.ToString();
		sharecost = (long)Mathf.Max (clist [6].shprice1,clist [6].shprice2,clist [6].shprice3,clist [6].shprice4,clist [6].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi7.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [6].shprice1,clist [6].shprice2,clist [6].shprice3,clist [6].shprice4,clist [6].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo7.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 8 shows clist[7] with the same formatting rules.
		sna8.text = clist [7].name;
		sfi8.text = clist [7].field;
		sharecost = clist [7].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr8.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav8.text = clist [7].issell.ToString();
		sow8.text = clist [7].uown.ToString();
		sharecost = (long)Mathf.Max (clist [7].shprice1,clist [7].shprice2,clist [7].shprice3,clist [7].shprice4,clist [7].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi8.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [7].shprice1,clist [7].shprice2,clist [7].shprice3,clist [7].shprice4,clist [7].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo8.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 9 shows clist[8] with the same formatting rules.
		sna9.text = clist [8].name;
		sfi9.text = clist [8].field;
		sharecost = clist [8].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr9.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav9.text = clist [8].issell.ToString();
		sow9.text = clist [8].uown.ToString();
		sharecost = (long)Mathf.Max (clist [8].shprice1,clist [8].shprice2,clist [8].shprice3,clist [8].shprice4,clist [8].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi9.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [8].shprice1,clist [8].shprice2,clist [8].shprice3,clist [8].shprice4,clist [8].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo9.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 10 shows clist[9] with the same formatting rules.
		sna10.text = clist [9].name;
		sfi10.text = clist [9].field;
		sharecost = clist [9].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr10.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav10.text = clist [9].issell.ToString();
		sow10.text = clist [9].uown.ToString();
		sharecost = (long)Mathf.Max (clist [9].shprice1,clist [9].shprice2,clist [9].shprice3,clist [9].shprice4,clist [9].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi10.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [9].shprice1,clist [9].shprice2,clist [9].shprice3,clist [9].shprice4,clist [9].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo10.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 11 shows clist[10] with the same formatting rules.
		sna11.text = clist [10].name;
		sfi11.text = clist [10].field;
		sharecost = clist [10].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr11.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav11.text = clist [10].issell.ToString();
		sow11.text = clist [10].uown.ToString();
		sharecost = (long)Mathf.Max (clist [10].shprice1,clist [10].shprice2,clist [10].shprice3,clist [10].shprice4,clist [10].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi11.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [10].shprice1,clist [10].shprice2,clist [10].shprice3,clist [10].shprice4,clist [10].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo11.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 12 shows clist[11] with the same formatting rules.
		sna12.text = clist [11].name;
		sfi12.text = clist [11].field;
		sharecost = clist [11].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr12.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav12.text = clist [11].issell.ToString();
		sow12.text = clist [11].uown.ToString();
		sharecost = (long)Mathf.Max (clist [11].shprice1,clist [11].shprice2,clist [11].shprice3,clist [11].shprice4,clist [11].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi12.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [11].shprice1,clist [11].shprice2,clist [11].shprice3,clist [11].shprice4,clist [11].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo12.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 13 shows clist[12] with the same formatting rules.
		sna13.text = clist [12].name;
		sfi13.text = clist [12].field;
		sharecost = clist [12].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr13.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav13.text = clist [12].issell.ToString();
		sow13.text = clist [12].uown.ToString();
		sharecost = (long)Mathf.Max (clist [12].shprice1,clist [12].shprice2,clist [12].shprice3,clist [12].shprice4,clist [12].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi13.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [12].shprice1,clist [12].shprice2,clist [12].shprice3,clist [12].shprice4,clist [12].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo13.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 14 shows clist[13] with the same formatting rules.
		sna14.text = clist [13].name;
		sfi14.text = clist [13].field;
		sharecost = clist [13].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr14.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav14.text = clist [13].issell.ToString();
		sow14.text = clist [13].uown.ToString();
		sharecost = (long)Mathf.Max (clist [13].shprice1,clist [13].shprice2,clist [13].shprice3,clist [13].shprice4,clist [13].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi14.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [13].shprice1,clist [13].shprice2,clist [13].shprice3,clist [13].shprice4,clist [13].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo14.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 15 shows clist[14] with the same formatting rules.
		sna15.text = clist [14].name;
		sfi15.text = clist [14].field;
		sharecost = clist [14].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr15.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav15.text = clist [14].issell.ToString();
		sow15.text = clist [14].uown.ToString();
		sharecost = (long)Mathf.Max (clist [14].shprice1,clist [14].shprice2,clist [14].shprice3,clist [14].shprice4,clist [14].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi15.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [14].shprice1,clist [14].shprice2,clist [14].shprice3,clist [14].shprice4,clist [14].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo15.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 16 shows clist[15] with the same formatting rules.
		sna16.text = clist [15].name;
		sfi16.text = clist [15].field;
		sharecost = clist [15].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr16.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav16.text = clist [15].issell.ToString();
		sow16.text = clist [15].uown.ToString();
		sharecost = (long)Mathf.Max (clist [15].shprice1,clist [15].shprice2,clist [15].shprice3,clist [15].shprice4,clist [15].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi16.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [15].shprice1,clist [15].shprice2,clist [15].shprice3,clist [15].shprice4,clist [15].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo16.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 17 shows clist[16] with the same formatting rules.
		sna17.text = clist [16].name;
		sfi17.text = clist [16].field;
		sharecost = clist [16].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr17.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav17.text = clist [16].issell.ToString();
		sow17.text = clist [16].uown.ToString();
		sharecost = (long)Mathf.Max (clist [16].shprice1,clist [16].shprice2,clist [16].shprice3,clist [16].shprice4,clist [16].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi17.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [16].shprice1,clist [16].shprice2,clist [16].shprice3,clist [16].shprice4,clist [16].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo17.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 18 shows clist[17] with the same formatting rules.
		sna18.text = clist [17].name;
		sfi18.text = clist [17].field;
		sharecost = clist [17].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr18.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav18.text = clist [17].issell.ToString();
		sow18.text = clist [17].uown.ToString();
		sharecost = (long)Mathf.Max (clist [17].shprice1,clist [17].shprice2,clist [17].shprice3,clist [17].shprice4,clist [17].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi18.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [17].shprice1,clist [17].shprice2,clist [17].shprice3,clist [17].shprice4,clist [17].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo18.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 19 shows clist[18] with the same formatting rules.
		sna19.text = clist [18].name;
		sfi19.text = clist [18].field;
		sharecost = clist [18].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr19.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav19.text = clist [18].issell.ToString();
		sow19.text = clist [18].uown.ToString();
		sharecost = (long)Mathf.Max (clist [18].shprice1,clist [18].shprice2,clist [18].shprice3,clist [18].shprice4,clist [18].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi19.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [18].shprice1,clist [18].shprice2,clist [18].shprice3,clist [18].shprice4,clist [18].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo19.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;

		// Row 20 shows clist[19], the last entry this method reads, so clist must hold at least 20
		// companies.
		sna20.text = clist [19].name;
		sfi20.text = clist [19].field;
		sharecost = clist [19].sprice;		
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		spr20.text ="$"+ numStr.ToString( "n1" ) + suffix;
		sav20.text = clist [19].issell.ToString();
		sow20.text = clist [19].uown.ToString();
		sharecost = (long)Mathf.Max (clist [19].shprice1,clist [19].shprice2,clist [19].shprice3,clist [19].shprice4,clist [19].shprice5);
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 ) 
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		shi20.text = "High "+ " $" +numStr.ToString( "n1" ) + suffix;
		sharecost = (long)Mathf.Min (clist [19].shprice1,clist [19].shprice2,clist [19].shprice3,clist [19].shprice4,clist [19].shprice5);	
		if( sharecost < 1000 && sharecost >= 0 ) 
		{
			numStr = sharecost;
			suffix = string.Empty;
		}
		else if( sharecost < 1000000 )  
		{
			numStr = sharecost / 1000d;
			suffix = "K"; 
		}
		else if( sharecost < 1000000000 ) 
		{
			numStr = sharecost / 1000000d;
			suffix = "M";
		} 
		else 
		{
			numStr = sharecost / 1000000000d;
			suffix = "B";
		}
		slo20.text = "Low "+ " $" +numStr.ToString( "n1" ) + suffix;
	}
	/// <summary>
	/// Per-frame order matters. The snapshot runs before Market re-rolls prices, so it records the
	/// sprice left by the previous frame's Market call; the listing refresh likewise shows the
	/// previous frame's prices.
	/// </summary>
	void Update()
	{
		UpdatePrice ();

		// Once fo has run, refreshes the listing when activ passes 2 seconds. activ restarts at 0
		// after each refresh, so the gap is a little over two seconds.
		if (ifactiv) 
		{
			activ += Time.deltaTime;
			if (activ > 2) 
			{
				TellMeWhatYouGotBaby ();
				activ = 0;
			}
		}
		Market ();
		// After Close, waits a little over two seconds and then hides the graph panel at mustaq.
		// If test2 never ran, mustaq is still 0 and the first panel is hidden.
		if (estrt) 
		{
			ini+= Time.deltaTime;
			if (ini > 2) 
			{
			ini = 0;
				Mypanelz [mustaq].SetActive (false);
				estrt = false;
			}
		}	
	}
}

/*
 * Keeps the player's cash and monthly finance totals in static fields shared by every money
 * instance, shows them as K/M/B-scaled text, and saves or loads them as JSON. Each frame Update
 * calls MoneyManager, which redraws the cash label through OnIncrease only when Amount differs
 * from Amount1, the last value drawn. sales credits the weekly amount and rolls the next one from
 * unitsold and copycost. MonthlyCOst fills the report labels from the same statics and from sbi
 * and Investor, and moneysave and mload copy every field to and from one file.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.IO;

/// <summary>
/// Serializable copy of every field of money for JsonUtility, which writes public fields; a field
/// added to money also needs a line here and in both moneysave and mload.
/// </summary>
[System.Serializable]
public class moneysave
{
	public long Amount;
	public long Amount1;
	public int unitsold;
	public int AmountW;
	public int us;
	public int copycost;
	public string jk;
	public bool updatemoney;
	public long WeekAdd;
	public bool weekremovebool;

	public long TotalYearIncome;
	public long ShareIncome;
	public long GameIncome;
	public long contractmoney;
	public long Investormoney;
	public long TOtalExpenditure;
	public long staffsalary;
	public long stafftrain;
	public long ShareInvestment;
	public long GameProd;
	public long MarketingInvestment;
	
	public double numStr;
	public string suffix;
	public long MonthCost;

}
public class money : MonoBehaviour {
	/// <summary>
	/// Static, so the cash and the report figures below are shared by every money instance; the
	/// differing start values of Amount and Amount1 make the first Update draw the label.
	/// </summary>
	public static long Amount = 40000;
	public static long Amount1 = 1000;
	public Text cmoney;
	Game gme;
	/// <summary>
	/// unitsold picks the sales tier in sales, copycost multiplies the rolled units, us holds the
	/// next week's amount and AmountW the one to be credited.
	/// </summary>
	public int unitsold;
	public int AmountW;
	public int us;
	public int copycost;
	private string jk;
	
	/// <summary>
	/// WeekAdd and weekremovebool are set in sales; all three are also saved and restored.
	/// </summary>
	public static bool updatemoney;
	public static long WeekAdd;
	public static bool weekremovebool;
	#region Monthly 
	public static long TotalYearIncome;
	public static long ShareIncome;
	public static long GameIncome;
	public static long contractmoney;
	public static long Investormoney;
	public static long TOtalExpenditure;
	public static long staffsalary;
	public static long stafftrain;
	public static long ShareInvestment;
	public static long GameProd;
	public static long MarketingInvestment;
	
	/// <summary>
	/// Scratch values reused by every formatting step; they are also written to the save.
	/// </summary>
	double numStr;
	string suffix;
	long MonthCost;
	public Text TE;
	public Text Ssalary;
	public Text Strain;
	public Text SINvestment;
	public Text GameCost;
	public Text Mi;
	public Text LoanInterest;
	public Text InvestorShare;
	public Text TYI;
	public Text Shareincom;
	public Text GmeIncom;
	public Text cm;
	public Text Im;
	#endregion

	/// <summary>
	/// Writes all fields as one JSON object, replacing the whole file at
	/// Application.persistentDataPath/msave.tgp on each call.
	/// </summary>
	public void moneysave ()
	{
		moneysave data=new moneysave();
		
		data.Amount=Amount;
		data.Amount1=Amount1;
		data.unitsold=unitsold;
		data.AmountW=AmountW;
		data.us=us;
		data.copycost=copycost;
		data.jk=jk;
		
		data.updatemoney=updatemoney;
		data.WeekAdd=WeekAdd;
		data.weekremovebool=weekremovebool;
		
		data.TotalYearIncome=TotalYearIncome;
		data.ShareIncome=ShareIncome;
		data.GameIncome=GameIncome;
		data.contractmoney=contractmoney;
		data.Investormoney=Investormoney;
		data.TOtalExpenditure=TOtalExpenditure;
		data.staffsalary=staffsalary;
		data.stafftrain=stafftrain;
		data.ShareInvestment=ShareInvestment;
		data.GameProd=GameProd;
		data.MarketingInvestment=MarketingInvestment;
		
		data.numStr=numStr;
		data.suffix=suffix;
		data.MonthCost=MonthCost;

		File.WriteAllText(Application.persistentDataPath+"/msave.tgp",JsonUtility.ToJson(data));



		




	}	
	/// <summary>
	/// A missing file, JSON that JsonUtility rejects with ArgumentException, or a null result
	/// leaves every field unchanged; fields absent from the file come back as the moneysave
	/// defaults.
	/// </summary>
	public void mload()
	{
		if (File.Exists(Application.persistentDataPath+"/msave.tgp"))
		{
			moneysave data;
			try
			{
				data=JsonUtility.FromJson<moneysave>(File.ReadAllText(Application.persistentDataPath+"/msave.tgp"));
			}
			catch (System.ArgumentException)
			{
				return;
			}
			if (data==null)
			{
				return;
			}
			
			Amount=data.Amount;
			Amount1=data.Amount1;
			unitsold=data.unitsold;
			AmountW=data.AmountW;
			us=data.us;
			copycost=data.copycost;
			jk=data.jk;
			
			updatemoney=data.updatemoney;
			WeekAdd=data.WeekAdd;
			weekremovebool=data.weekremovebool;
			TotalYearIncome=data.TotalYearIncome;
			ShareIncome=data.ShareIncome;
			GameIncome=data.GameIncome;
			
			contractmoney=data.contractmoney;
			Investormoney=data.Investormoney;
			TOtalExpenditure=data.TOtalExpenditure;
			staffsalary=data.staffsalary;
			stafftrain=data.stafftrain;
			ShareInvestment=data.ShareInvestment;
			GameProd=data.GameProd;
			
			MarketingInvestment=data.MarketingInvestment;
			numStr=data.numStr;
			suffix=data.suffix;
			MonthCost=data.MonthCost;
			// Draws the loaded cash directly, since Amount1 was loaded too and may already equal
			// Amount, in which case MoneyManager would not redraw.
			OnIncrease ();
			


				




			
		}
	
	}
	
	void Start()
	{
		// sales reads gme.Ts, so it needs the Game component on this object and must not run
		// before Start.
		gme=GetComponent<Game>();
	}

	/// <summary>
	/// Fills each monthly report label from its figure, one region per label, by copying the figure
	/// into MonthCost and scaling it to K, M or B; the two totals are recomputed before they are
	/// shown.
	/// </summary>
	public void MonthlyCOst ()
	{
		#region staffsalary
		// Only this row scales by Calendar.smonth; every other row shows its figure as stored.
		MonthCost=staffsalary*Calendar.smonth;
		
		
		if (MonthCost<-1000)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
			else if(MonthCost<-1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<-1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}  
		// This chain decides the shown value, as it assigns in every case: 0 to 999 unchanged,
		// below a million divided by 1000 with K, below a billion divided by a million with M,
		// else by a billion with B. So 1,234,567 gives 1.2M. Any negative value takes the K
		// branch, so -2500 becomes -2.5 with K.
		if (MonthCost<1000 && MonthCost>=0)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
		else if(MonthCost<1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}
		
		// n1 gives one decimal with group separators, so 2,500 shows as -$2.5K; the leading minus
		// is text added in front of the positive amount.
		Ssalary.text="-$"+numStr.ToString("n1")+suffix;
		#endregion
		#region stafftrain
		MonthCost=stafftrain;
		
		
		if (MonthCost<-1000)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
			else if(MonthCost<-1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<-1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}  
		if (MonthCost<1000 && MonthCost>=0)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
		else if(MonthCost<1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}
		Strain.text="-$"+numStr.ToString("n1")+suffix;
		#endregion
		#region ShareInvestment
		MonthCost=ShareInvestment;
		
		
		if (MonthCost<-1000)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
			else if(MonthCost<-1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<-1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}  
		if (MonthCost<1000 && MonthCost>=0)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
		else if(MonthCost<1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}
		SINvestment.text="-$"+numStr.ToString("n1")+suffix;
		#endregion
		#region GameProd
		MonthCost=GameProd;
		
		
		if (MonthCost<-1000)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
			else if(MonthCost<-1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<-1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}  
		if (MonthCost<1000 && MonthCost>=0)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
		else if(MonthCost<1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}
		GameCost.text="-$"+numStr.ToString("n1")+suffix;
		#endregion
		#region MarketingInvestment
		MonthCost=MarketingInvestment;
		
		
		if (MonthCost<-1000)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
			else if(MonthCost<-1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<-1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}  
		if (MonthCost<1000 && MonthCost>=0)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
		else if(MonthCost<1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}
		// This row carries no dollar sign, unlike the other expense rows.
		Mi.text="-"+numStr.ToString("n1")+suffix;
		#endregion
		#region LoanInterest
		// The loan figure is read from sbi.cloan rather than a field of this class, and is
		// formatted by the same rule.
		MonthCost=sbi.cloan;
		
		
		if (MonthCost<-1000)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
			else if(MonthCost<-1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<-1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}  
		if (MonthCost<1000 && MonthCost>=0)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
		else if(MonthCost<1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}

		LoanInterest.text="-$"+numStr.ToString("n1")+suffix;
		#endregion
		#region InvestorShare
		// Shows Investor.iloan; the total below adds Investor.Iroyalty1 instead.
		MonthCost=Investor.iloan;
		
		
		if (MonthCost<-1000)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
			else if(MonthCost<-1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<-1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}  
		if (MonthCost<1000 && MonthCost>=0)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
		else if(MonthCost<1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}
		InvestorShare.text="-$"+numStr.ToString("n1")+suffix;
		#endregion
		// Recomputed on every call from raw staffsalary without the smonth factor, the other four
		// expense fields, sbi.cloan and Investor.Iroyalty1. With salary 5,000, training 1,000 and
		// the rest zero, the total is 6,000, shown as -$6.0K.
		TOtalExpenditure=staffsalary+stafftrain+ShareInvestment+GameProd+MarketingInvestment+sbi.cloan+Investor.Iroyalty1;
		#region TOtalExpenditure
		MonthCost=TOtalExpenditure;
		
		
		if (MonthCost<-1000)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
			else if(MonthCost<-1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<-1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}  
		if (MonthCost<1000 && MonthCost>=0)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
		else if(MonthCost<1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			// The total is formatted here and assigned to TE below.
			suffix="B";
		}
		TE.text="-$"+numStr.ToString("n1")+suffix;
		
		#endregion
		#region ShareIncome
		MonthCost=ShareIncome;
		
		
		if (MonthCost<-1000)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
			else if(MonthCost<-1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<-1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}  
		if (MonthCost<1000 && MonthCost>=0)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
		else if(MonthCost<1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}
		// Income rows carry neither a minus sign nor a dollar sign.
		Shareincom.text=numStr.ToString("n1")+suffix;
		#endregion
		#region GameIncome
		MonthCost=GameIncome;
		
		
		if (MonthCost<-1000)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
			else if(MonthCost<-1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<-1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}  
		if (MonthCost<1000 && MonthCost>=0)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
		else if(MonthCost<1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}
		GmeIncom.text=numStr.ToString("n1")+suffix;
		#endregion
		#region contractmoney
		MonthCost=contractmoney;
		
		
		if (MonthCost<-1000)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
			else if(MonthCost<-1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<-1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}  
		if (MonthCost<1000 && MonthCost>=0)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
		else if(MonthCost<1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}
		cm.text=numStr.ToString("n1")+suffix;
		#endregion 
		#region Investormoney
		MonthCost=Investormoney;
		
		
		if (MonthCost<-1000)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
			else if(MonthCost<-1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<-1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}  
		if (MonthCost<1000 && MonthCost>=0)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
		else if(MonthCost<1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}
		Im.text=numStr.ToString("n1")+suffix;
		#endregion


		// Recomputed from the four income fields on each call, so an earlier value of
		// TotalYearIncome is discarded.
		TotalYearIncome=Investormoney+ShareIncome+contractmoney+GameIncome;

		#region TotalYearIncome
		MonthCost=TotalYearIncome;
		
		
		if (MonthCost<-1000)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
			else if(MonthCost<-1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<-1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}  
		if (MonthCost<1000 && MonthCost>=0)
		{
			numStr=(double)MonthCost;
			suffix=string.Empty;
		}
		else if(MonthCost<1000000)
		{
			numStr=(double)MonthCost/1000;
			suffix="K";
		}
		else if(MonthCost<1000000000)
		{
			numStr=(double)MonthCost/1000000;
			suffix="M";
			
		}
		else
		{
			numStr=(double)MonthCost/1000000000;
			suffix="B";
		}
		TYI.text=numStr.ToString("n1")+suffix;
		#endregion
	}
	/// <summary>
	/// Runs every frame; MoneyManager redraws only when the cash has changed.
	/// </summary>
	void Update()
	{
		MoneyManager();
	}

	/// <summary>
	/// Formats Amount for the cash label and colors it white when zero or more, red when negative.
	/// </summary>
	void OnIncrease()	
	{		
		
		if (Amount >= 0)
		{ 

			if (Amount<-1000)
			{
				numStr=(double)Amount;
				suffix=string.Empty;
			}
			else if(Amount<-1000000)
			{
				numStr=(double)Amount/1000;
				suffix="K";
			}
			else if(Amount<-1000000000)
			{
				numStr=(double)Amount/1000000;
				suffix="M";
				
			}
			else
			{
				numStr=(double)Amount/1000000000;
				suffix="B";
			}  
			// Inside this branch Amount is zero or more, so this chain decides: 40,000 becomes
			// 40.0K, and 2,500,000 becomes 2.5M.
			if (Amount<1000 && Amount>=0)
			{
				numStr=(double)Amount;
				suffix=string.Empty;
			}
			else if(Amount<1000000)
			{
				numStr=(double)Amount/1000;
				suffix="K";
			}
			else if(Amount<1000000000)
			{
				numStr=(double)Amount/1000000;
				suffix="M";
				
			}
			else
			{
				numStr=(double)Amount/1000000000;
				suffix="B";
			}

			cmoney.gameObject.GetComponent<Text>().color=Color.white;
		}
		if (Amount <0)
		{

			// Negative cash is scaled by its magnitude -Amount while the sign stays in numStr:
			// -3,200,000 gives -3.2M, and -750 stays -750.0.
			if (-Amount<1000 && -Amount>=0)
			{
				numStr=(double)Amount;
				suffix=string.Empty;
			}
			else if(-Amount<1000000)
			{
				numStr=(double)Amount/1000;
				suffix="K";
			}
			else if(-Amount<1000000000)
			{
				numStr=(double)Amount/1000000;
				suffix="M";
				
			}
			else
			{
				numStr=(double)Amount/1000000000;
				suffix="B";
			}

			cmoney.gameObject.GetComponent<Text>().color=Color.red;
		}
		// numStr and suffix hold values from one of the branches above, since Amount is either
		// zero or more or negative.
		cmoney.text=numStr.ToString("n1")+suffix;
		
	}
	/// <summary>
	/// Amount1 holds the last drawn value; it is updated after drawing, so later frames see no
	/// change until Amount moves again.
	/// </summary>
	public void MoneyManager()
	{

		if (Amount1 !=Amount) 
		{

			OnIncrease();
			
			Amount1=Amount;
		}
	}
	/// <summary>
	/// Does nothing unless gme.Ts is true. Each call credits AmountW, shifts the pending roll us
	/// into AmountW and WeekAdd, then rolls a new us, so a roll reaches Amount two calls later.
	/// With us 500 and AmountW 0, call one adds 0 and moves 500, and call two adds 500.
	/// </summary>
	public void sales ()
	{
		if (gme.Ts)
		{
			Amount+=AmountW;
			AmountW=us;
			WeekAdd=AmountW;
			weekremovebool=true;
			
			// Tiers by unitsold; Random.Range with ints excludes its maximum, so 45 with copycost
			// 20 gives 1,000 to 4,999 times 20, which is 20,000 to 99,980. Above 100 no tier
			// matches and us keeps its old value; any value of 9 or below, negatives included,
			// takes the last tier.
			if (unitsold==100)
			{us = Random.Range(1000000, 10000000)*copycost; }
			if (unitsold<=99  && unitsold>=90  ){us = Random.Range(1000000,   3000000)*copycost; }
			if (unitsold<=89  && unitsold>=80  ){us = Random.Range(1000000,   1500000)*copycost; }
			if (unitsold<=79  && unitsold>=70  ){us = Random.Range(100000,     300000)*copycost; }
			if (unitsold<=69  && unitsold>=60  ){us = Random.Range(10000,      30000)*copycost; }
			if (unitsold<=59  && unitsold>=50  ){us = Random.Range(6000,	    8000)*copycost; }
			if (unitsold<=49  && unitsold>=40  ){us = Random.Range(1000,	    5000)*copycost; }
			if (unitsold<=39  && unitsold>=30  ){us = Random.Range(700,	 	     900)*copycost; }
			if (unitsold<=29  && unitsold>=20  ){us = Random.Range(100,		     500)*copycost; }
			if (unitsold<=19  && unitsold>=10  ){us = Random.Range(50,		      70)*copycost; }
			if (unitsold<=9                    ){us = Random.Range(10,	           20)*copycost; }
			
			
		}
	}
}

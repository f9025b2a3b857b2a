using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The employee card. Employee fills the values of the candidate or staff member being shown and
/// calls CheckWhichEmp, which writes them onto the card's texts.
/// </summary>
public class EmployeeShow : MonoBehaviour
{
    public int Etyp;
    public string EmpName;
    public string EmpAge;
    public int Empdesign;
    public int Empgfx;
    public int Empsound;
    public int EmpCreativity;
    public int Empintelligence;
    public string Empsatisfictionlevel;
    public int Empsalary;
    public long signamnt;
    public int Emplevel;
    public string gfxno;
    public string soundno;
    public string designno;
    public string creativityno;
    public string intelligenceno;

    public GameObject face;

    public Text tname;
    public Text tage;
    public Text ttype;
    public Text tlevel;
    public Text tsalary;
    public Text tsignamnt;
    public Text tsatisfy;
    public Text tgfx;
    public Text tsound;
    public Text tdesign;
    public Text tcreativity;
    public Text tintelligence;

    /// <summary>
    /// Names the occupation from Etyp (1 Programmer, 2 Designer, 3 Artist, 4 Musician, as in
    /// Employee) and shows the rest as Employee set it. Any other type, such as the founder's,
    /// leaves the occupation blank.
    /// </summary>
    public void CheckWhichEmp()
    {
        ttype.text = "";
        if (Etyp == 1)
        {
            ttype.text = "Programmer";
        }
        if (Etyp == 2)
        {
            ttype.text = "Designer";
        }
        if (Etyp == 3)
        {
            ttype.text = "Artist";
        }
        if (Etyp == 4)
        {
            ttype.text = "Musician";
        }
        tname.text = EmpName;
        tage.text = EmpAge;
        tlevel.text = "Level:" + Emplevel;
        tsalary.text = "Salary:$" + Empsalary;
        tsignamnt.text = "Signing Amount:$" + signamnt;
        tsatisfy.text = Empsatisfictionlevel;
        tgfx.text = gfxno;
        tsound.text = soundno;
        tdesign.text = designno;
        tcreativity.text = creativityno;
        tintelligence.text = intelligenceno;
    }
}

/*
 * Moves each of six office slots through development phases by comparing its progress counter,
 * startdev, with that office's thresholds: otime1 to otime4, a fixed 25 and otimefinal. Each hit
 * updates the shared game state, the status label, the stage number and the phase panels.
 * OfficeGamephases does the stepping. On each of the four main thresholds it hides every office
 * scene object, shows the one for that office, records the office index in officevalue and
 * officeno, and moves startdev on so the same threshold does not fire again. pausetympanel stops
 * or restarts game time depending on whether the pre-production panel is open. ExpansionSelect
 * uses officeno to choose between opening the list and showing a busy message.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Advertisements;
using UnityEngine.UI;


public partial class Game : MonoBehaviour
	{


	/// <summary>
	/// Runs one block per office index, 0 to 5, in rising order. An office takes part only if it is
	/// working and purchased and none of its DLC, expansion, remaster, remake, exclusive or
	/// remastered flags is set. Every block writes the same shared fields (game_state.gstate,
	/// Gstatetext, officevalue, officeno, stage). When several offices hit thresholds in one call,
	/// the higher index is written last and decides what is shown. Thresholds are tested with
	/// separate ifs, not else-ifs, so one call can pass through more than one phase of the same
	/// office.
	/// </summary>
	void OfficeGamephases(){
		// Office 0. Every test casts startdev to int, so a counter that carries a fraction matches
		// a threshold by its truncated value. For example, 7.6 matches 7 until it reaches 8.
		if(Officez[0].working && Officez[0].Ispurchased &&!Officez[0].ThisDlc&&!Officez[0].ThisExpansion&&!Officez[0].ThisRemaster&&!Officez[0].ToRemake&&!Officez[0].IsExclusive && !Officez[0].IsRemastered){
			// Office 0 enters Concept when its counter truncates to 0. Nothing is incremented
			// here, so the state and label are rewritten on every call until the counter moves on.
			if((int)Officez[0].startdev==0){	game_state.gstate = gamestate._gamestate.Concept; Gstatetext.text = game_state.gstate.ToString();officevalue=0; }//concept
			// Pre-production entry. The block ends by adding 1 to startdev, which moves the
			// counter off otime1 so later calls do not reopen the panel. As a result, if otime2
			// equals otime1 + 1, the otime2 block below also fires in this same call.
			if((int)Officez[0].startdev==Officez[0].otime1){
				game_state.gstate = gamestate._gamestate.PreProduction;Gstatetext.text = game_state.gstate.ToString();preprdpanel1.SetActive(true);
				// Hides every office scene object, then shows only the first entry. Office 0
				// always uses index 0, while offices 1 to 5 look up their object by name.
				int i; for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}officeobjects[0].SetActive(true);switchofyemp();
				// officeno is copied from officevalue before Progress() runs. stage records which
				// of the four threshold blocks ran last: 1 here, then 2, 3 and 4.
				officevalue=0;officeno=officevalue;Progress();stage=1;Officez[0].startdev++;
				// Shows main and sub genre joined by a slash, for example "RPG/Fantasy".
				// subgenername is assigned before subgnr.CheckSubG() is called.
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener; subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				// Ogener1 and Oname1 are the labels for the first threshold. The otime2, otime3
				// and otime4 blocks fill Ogener2 to Ogener4 and Oname2 to Oname4 the same way.
				Ogener1.text=Officez[0].oMainGener + "/" + Officez[0].oSubGener; Oname1.text=Officez[0].ogname;PauseIt();}
			// Production entry. It opens the first production panel and sets stage 2, then moves
			// startdev on by 1 like the block above.
			if((int)Officez[0].startdev==Officez[0].otime2){
				game_state.gstate = gamestate._gamestate.Production;productionpanel1.SetActive(true);Gstatetext.text = game_state.gstate.ToString();
				officevalue=0;stage=2;int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}officeobjects[0].SetActive(true);switchofyemp();officeno=officevalue;Progress();Officez[0].startdev++;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				Ogener2.text=Officez[0].oMainGener + "/" + Officez[0].oSubGener; Oname2.text=Officez[0].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			// otime3 and otime4 open the second and third production panels and set stage 3 and 4.
			// They leave game_state at Production and Gstatetext unchanged.
			if((int)Officez[0].startdev==Officez[0].otime3){ productionpanel2.SetActive(true);
				officevalue=0;stage=3;int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}officeobjects[0].SetActive(true);switchofyemp();officeno=officevalue;Progress();Officez[0].startdev++;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				Ogener3.text=Officez[0].oMainGener + "/" + Officez[0].oSubGener; Oname3.text=Officez[0].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[0].startdev==Officez[0].otime4){productionpanel3.SetActive(true);
				officevalue=0;stage=4;int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}officeobjects[0].SetActive(true);switchofyemp();officeno=officevalue;Progress();Officez[0].startdev++;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				Ogener4.text=Officez[0].oMainGener + "/" + Officez[0].oSubGener; Oname4.text=Officez[0].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			// Post-production is tied to a fixed counter of 25, not a per-office threshold. With
			// no increment here, it is rewritten on every call while the counter truncates to 25.
			if((int)Officez[0].startdev==25){ 
				game_state.gstate = gamestate._gamestate.PostProduction;Gstatetext.text = game_state.gstate.ToString(); officevalue=0;}
			// At otimefinal only the label changes, and game_state keeps its last value. If
			// otimefinal is also 25, both blocks run and the label ends as "Finish", because this
			// test comes second.
			if((int)Officez[0].startdev==Officez[0].otimefinal){ Gstatetext.text="Finish"; officevalue=0;}}
		// Office 1 follows the same steps as office 0, but enters Concept at a counter of 1 and
		// finds its scene object by name.
		if(Officez[1].working && Officez[1].Ispurchased&&!Officez[1].ThisDlc&&!Officez[1].ThisExpansion&&!Officez[1].ThisRemaster&&!Officez[1].ToRemake&&!Officez[1].IsExclusive && !Officez[1].IsRemastered){
			// officevalue is set to 1 here without touching officeno. officeno only follows at the
			// threshold blocks.
			if((int)Officez[1].startdev==1){	game_state.gstate = gamestate._gamestate.Concept; Gstatetext.text = game_state.gstate.ToString();officevalue=1; }//concept
			if((int)Officez[1].startdev==Officez[1].otime1){ 
				game_state.gstate = gamestate._gamestate.PreProduction; preprdpanel1.SetActive(true);Gstatetext.text = game_state.gstate.ToString();
				// OfficeShow must equal the name of an entry in officeobjects. FindIndex returns
				// -1 when nothing matches, and indexing the list with -1 throws
				// ArgumentOutOfRangeException, which leaves the block before startdev is advanced.
				int i; for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[1].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();
				// Adding 1 to the counter makes this block run once per threshold. Without it, the
				// panel and PauseIt() would repeat on every call while startdev sat on otime1.
				officevalue=1;officeno=officevalue;Progress();stage=1;Officez[1].startdev++;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				Ogener1.text=Officez[1].oMainGener + "/" + Officez[1].oSubGener; Oname1.text=Officez[1].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			// Production entry for office 1. It has the same effects as the office 0 block, with
			// officevalue 1 and the object found by name.
			if((int)Officez[1].startdev==Officez[1].otime2){ 
				game_state.gstate = gamestate._gamestate.Production; productionpanel1.SetActive(true);Gstatetext.text = game_state.gstate.ToString();
				officevalue=1; stage =2;
				int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[1].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();officeno=officevalue;Progress();Officez[1].startdev++;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				Ogener2.text=Officez[1].oMainGener + "/" + Officez[1].oSubGener; Oname2.text=Officez[1].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[1].startdev==Officez[1].otime3){productionpanel2.SetActive(true);
				officevalue=1;stage=3;int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[1].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();officeno=officevalue;Progress();Officez[1].startdev++;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				Ogener3.text=Officez[1].oMainGener + "/" + Officez[1].oSubGener; Oname3.text=Officez[1].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[1].startdev==Officez[1].otime4){productionpanel3.SetActive(true);
				officevalue=1;stage=4;int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[1].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();officeno=officevalue;Progress();Officez[1].startdev++;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				Ogener4.text=Officez[1].oMainGener + "/" + Officez[1].oSubGener; Oname4.text=Officez[1].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			// The fixed post-production value of 25 is shared by all six offices.
			if((int)Officez[1].startdev==25){
				game_state.gstate = gamestate._gamestate.PostProduction;Gstatetext.text = game_state.gstate.ToString(); officevalue=1;}
			// Only the status label is set, so game_state still shows whatever the last phase
			// block wrote.
			if((int)Officez[1].startdev==Officez[1].otimefinal){ 
				Gstatetext.text="Finish"; officevalue=1;}}
		// Office 2 enters Concept at a counter of 2. From here on, each threshold block advances
		// startdev by 2 instead of 1.
		if(Officez[2].working && Officez[2].Ispurchased&&!Officez[2].ThisDlc&&!Officez[2].ThisExpansion&&!Officez[2].ThisRemaster&&!Officez[2].ToRemake&&!Officez[2].IsExclusive && !Officez[2].IsRemastered){
			if((int)Officez[2].startdev==2){ game_state.gstate = gamestate._gamestate.Concept; Gstatetext.text = game_state.gstate.ToString();officevalue=2; }//concept
			if((int)Officez[2].startdev==Officez[2].otime1){
				game_state.gstate = gamestate._gamestate.PreProduction;preprdpanel1.SetActive(true);Gstatetext.text = game_state.gstate.ToString();
				int i; for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[2].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();
				// Offices 2 to 5 advance the counter by 2. For example, with otime1 = 5 the
				// counter becomes 7, so an otime2 of 6 is never matched, while an otime2 of 7
				// fires in this same call.
				officevalue=2;officeno=officevalue;stage=1;Progress();Officez[2].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				Ogener1.text=Officez[2].oMainGener + "/" + Officez[2].oSubGener; Oname1.text=Officez[2].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[2].startdev==Officez[2].otime2){
				game_state.gstate = gamestate._gamestate.Production;productionpanel1.SetActive(true);Gstatetext.text = game_state.gstate.ToString();
				// Here officeno and Progress() are updated before the scene objects are switched.
				// In the office 0 and 1 blocks they come after.
				officevalue=2;stage=2;officeno=officevalue;Progress();int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[2].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();Officez[2].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				Ogener2.text=Officez[2].oMainGener + "/" + Officez[2].oSubGener; Oname2.text=Officez[2].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[2].startdev==Officez[2].otime3){productionpanel2.SetActive(true);
				officevalue=2;stage=3;int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[2].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();Officez[2].startdev+=2;
				// In this block officeno and Progress() come only after the counter has already
				// moved on by 2.
				subgenername =Officez[officevalue].oSubGener ;officeno=officevalue;Progress();subgnr.CheckSubG();
				Ogener3.text=Officez[2].oMainGener + "/" + Officez[2].oSubGener; Oname3.text=Officez[2].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[2].startdev==Officez[2].otime4){productionpanel3.SetActive(true);
				officevalue=2;stage=4;int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[2].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();Officez[2].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;officeno=officevalue;Progress();subgnr.CheckSubG();
				Ogener4.text=Officez[2].oMainGener + "/" + Officez[2].oSubGener; Oname4.text=Officez[2].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			// As with the other offices, post-production is decided by the fixed value 25 and does
			// not advance the counter.
			if((int)Officez[2].startdev==25){
				game_state.gstate = gamestate._gamestate.PostProduction;Gstatetext.text = game_state.gstate.ToString(); officevalue=2;}
			if((int)Officez[2].startdev==Officez[2].otimefinal){
				Gstatetext.text="Finish"; officevalue=2;}}
		// Office 3 repeats office 2's pattern: Concept at 2, objects found by name, counter
		// advanced by 2.
		if(Officez[3].working && Officez[3].Ispurchased&&!Officez[3].ThisDlc&&!Officez[3].ThisExpansion&&!Officez[3].ThisRemaster&&!Officez[3].ToRemake&&!Officez[3].IsExclusive && !Officez[3].IsRemastered){
			if((int)Officez[3].startdev==2){ game_state.gstate = gamestate._gamestate.Concept; Gstatetext.text = game_state.gstate.ToString();officevalue=3; }//concept
			if((int)Officez[3].startdev==Officez[3].otime1){ game_state.gstate = gamestate._gamestate.PreProduction;preprdpanel1.SetActive(true);Gstatetext.text = game_state.gstate.ToString();
				// officevalue and stage are set before the object switch. officeno and Progress()
				// follow after the counter has advanced.
				officevalue=3;	stage=1; int i; for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[3].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();Officez[3].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;officeno=officevalue;Progress();subgnr.CheckSubG();
				Ogener1.text=Officez[3].oMainGener + "/" + Officez[3].oSubGener; Oname1.text=Officez[3].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[3].startdev==Officez[3].otime2){ game_state.gstate = gamestate._gamestate.Production;productionpanel1.SetActive(true);Gstatetext.text = game_state.gstate.ToString();
				// officeno and Progress() are updated before the object switch and the increment
				// in this block.
				officevalue=3;officeno=officevalue;Progress();stage=2;int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[3].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();Officez[3].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				Ogener2.text=Officez[3].oMainGener + "/" + Officez[3].oSubGener; Oname2.text=Officez[3].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[3].startdev==Officez[3].otime3){productionpanel2.SetActive(true);
				officevalue=3;stage=3;int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[3].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();Officez[3].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;officeno=officevalue;Progress();subgnr.CheckSubG();
				Ogener3.text=Officez[3].oMainGener + "/" + Officez[3].oSubGener; Oname3.text=Officez[3].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[3].startdev==Officez[3].otime4){
				productionpanel3.SetActive(true);
				officevalue=3;stage=4;int i; for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[3].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();Officez[3].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;officeno=officevalue;Progress();subgnr.CheckSubG();
				Ogener4.text=Officez[3].oMainGener + "/" + Officez[3].oSubGener; Oname4.text=Officez[3].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[3].startdev==25){
				game_state.gstate = gamestate._gamestate.PostProduction;Gstatetext.text = game_state.gstate.ToString(); officevalue=3;}
			if((int)Officez[3].startdev==Officez[3].otimefinal){ Gstatetext.text="Finish"; officevalue=3;}}
		// Office 4 follows the same pattern: Concept at 2, name lookup, counter advanced by 2 at
		// each threshold.
		if(Officez[4].working && Officez[4].Ispurchased&&!Officez[4].ThisDlc&&!Officez[4].ThisExpansion&&!Officez[4].ThisRemaster&&!Officez[4].ToRemake&&!Officez[4].IsExclusive && !Officez[4].IsRemastered){
			if((int)Officez[4].startdev==2){ game_state.gstate = gamestate._gamestate.Concept; Gstatetext.text = game_state.gstate.ToString();officevalue=4; }//concept
			if((int)Officez[4].startdev==Officez[4].otime1){ game_state.gstate = gamestate._gamestate.PreProduction;preprdpanel1.SetActive(true);Gstatetext.text = game_state.gstate.ToString();
				int i; for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[4].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();
				officevalue=4;stage=1; officeno=officevalue;Progress();Officez[4].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				Ogener1.text=Officez[4].oMainGener + "/" + Officez[4].oSubGener; Oname1.text=Officez[4].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[4].startdev==Officez[4].otime2){ game_state.gstate = gamestate._gamestate.Production;productionpanel1.SetActive(true);Gstatetext.text = game_state.gstate.ToString();
				officevalue=4;stage=2;int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[4].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();officeno=officevalue;Progress();Officez[4].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				Ogener2.text=Officez[4].oMainGener + "/" + Officez[4].oSubGener; Oname2.text=Officez[4].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[4].startdev==Officez[4].otime3){
				productionpanel2.SetActive(true);
				officevalue=4;stage=3; int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[4].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();Officez[4].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;officeno=officevalue;Progress();subgnr.CheckSubG(); Ogener3.text=Officez[4].oMainGener + "/" + Officez[4].oSubGener; Oname3.text=Officez[4].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			// This otime4 block sets the Ogener4 and Oname4 labels but does not write
			// GenerSubGener, which keeps its previous text.
			if((int)Officez[4].startdev==Officez[4].otime4){
				productionpanel3.SetActive(true);
				officevalue=4;int i;stage=4;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[4].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();Officez[4].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;officeno=officevalue;Progress();subgnr.CheckSubG();
				Ogener4.text=Officez[4].oMainGener + "/" + Officez[4].oSubGener; Oname4.text=Officez[4].ogname;PauseIt();}
			if((int)Officez[4].startdev==25){ 
				game_state.gstate = gamestate._gamestate.PostProduction;Gstatetext.text = game_state.gstate.ToString(); officevalue=4;}
			if((int)Officez[4].startdev==Officez[4].otimefinal){ Gstatetext.text="Finish"; officevalue=4;}}
		// Office 5 is tested last. Whatever it writes to the shared fields wins over any earlier
		// office in the same call.
		if(Officez[5].working && Officez[5].Ispurchased&&!Officez[5].ThisDlc&&!Officez[5].ThisExpansion&&!Officez[5].ThisRemaster&&!Officez[5].ToRemake&&!Officez[5].IsExclusive && !Officez[5].IsRemastered){
			// Concept for office 5 at a counter of 2. With no increment, it is rewritten each call
			// until otime1 or a later threshold is reached.
			if((int)Officez[5].startdev==2){
				game_state.gstate = gamestate._gamestate.Concept;
				Gstatetext.text = game_state.gstate.ToString();
				officevalue=5; }
			if((int)Officez[5].startdev==Officez[5].otime1){
				game_state.gstate = gamestate._gamestate.PreProduction;
				preprdpanel1.SetActive(true);Gstatetext.text = game_state.gstate.ToString();
				int i; for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[5].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();
				officevalue=5;stage=1; officeno=officevalue;Progress();Officez[5].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG(); 
				Ogener1.text=Officez[5].oMainGener + "/" + Officez[5].oSubGener; Oname1.text=Officez[5].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[5].startdev==Officez[5].otime2){
				game_state.gstate = gamestate._gamestate.Production;
				productionpanel1.SetActive(true);Gstatetext.text = game_state.gstate.ToString();
				// officeno and Progress() are updated before the object switch here, then the
				// counter moves on by 2.
				officevalue=5;stage=2;officeno=officevalue;Progress();int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[5].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();Officez[5].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;subgnr.CheckSubG();
				Ogener2.text=Officez[5].oMainGener + "/" + Officez[5].oSubGener; Oname2.text=Officez[5].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[5].startdev==Officez[5].otime3){
				productionpanel2.SetActive(true);
				officevalue=5;stage=3;int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[5].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();Officez[5].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;officeno=officevalue;Progress();subgnr.CheckSubG();
				Ogener3.text=Officez[5].oMainGener + "/" + Officez[5].oSubGener; Oname3.text=Officez[5].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[5].startdev==Officez[5].otime4){
				productionpanel3.SetActive(true);
				officevalue=5;stage=4;int i;for (i=0;i<officeobjects.Count;i++){officeobjects[i].gameObject.SetActive(false);}var oi=officeobjects.FindIndex(x => x.name==Officez[5].OfficeShow);officeobjects[oi].SetActive(true);switchofyemp();Officez[5].startdev+=2;
				subgenername =Officez[officevalue].oSubGener ;officeno=officevalue;Progress();subgnr.CheckSubG();
				Ogener4.text=Officez[5].oMainGener + "/" + Officez[5].oSubGener; Oname4.text=Officez[5].ogname;PauseIt();
				GenerSubGener.text=Officez[officevalue].oMainGener + "/" + Officez[officevalue].oSubGener;}
			if((int)Officez[5].startdev==25){ game_state.gstate = gamestate._gamestate.PostProduction;Gstatetext.text = game_state.gstate.ToString(); officevalue=5;}
			// Final check for office 5: only the label becomes "Finish", and officevalue points at
			// office 5.
			if((int)Officez[5].startdev==Officez[5].otimefinal){ Gstatetext.text="Finish"; officevalue=5;}}
	}
	/// <summary>
	/// Sets Time.timeScale to 0 while preprdpanel1 is active and to 1 otherwise; exactly one of the
	/// two tests applies per call. Only the pre-production panel counts, so the production panels
	/// do not affect time here. A scale of 0 makes Time.deltaTime 0, which freezes scaled updates.
	/// Closing the panel also overwrites any other scale value with 1.
	/// </summary>
	void pausetympanel(){
		if (preprdpanel1.activeSelf) Time.timeScale = 0f;
		if (!preprdpanel1.activeSelf) Time.timeScale = 1f;
	}
		void dlccounter(){
	}	




	/// <summary>
	/// Uses officeno, the office index recorded by the phase stepping. officeno must be a valid
	/// index into Officez. Only when that office has neither working nor subworking set does it set
	/// IsThisExpansion to true and then call ShowListUi(). Otherwise it opens GameDevPanel with a
	/// busy message and leaves IsThisExpansion as it was.
	/// </summary>
	public void ExpansionSelect() {
		if (!Officez[officeno].working&&!Officez[officeno].subworking) {IsThisExpansion=true;ShowListUi();} else 
		{GameDevPanel.SetActive(true);GameDevText.text = "The Studio is already working on the project.";}
		// peripheral is hidden on both paths, whether the list opened or the busy message was
		// shown.
		peripheral.SetActive(false);
	}


}

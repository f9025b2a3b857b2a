/*
 * While ifj is true, Update reads five prices from entry phus of market.clist and replaces each
 * with a random bar height. The band for each height depends on how that price compares with the
 * five prices' mean. Every frame the five heights become the y scales of five buttons. Setting ifj
 * back to true makes the next frame read the prices again and roll new heights.
 */
using UnityEngine;
using UnityEngine.UI;

public class BarGraph : MonoBehaviour {

	public float one1;
	public float two1;
	public float three1;
	public float four1;
	public float five1;
	public bool ifj = true;
	public Button b1;
	public Button b2;
	public Button b3;
	public Button b4;
	public Button b5;


	string mus;
	public int phus;
	float medium;
	float highest ;
	float lowest;

	void Update () {

		if(ifj == true){
			one1 = market.clist[phus].shprice1;
			two1 = market.clist[phus].shprice2;
			three1 = market.clist[phus].shprice3;
			four1 =market.clist[phus].shprice4;
			five1 = market.clist[phus].shprice5;

			ifj = false;

			// lowest is a third of the mean: prices 10, 20, 30, 40, 50 give medium 30 and lowest
			// 10. So 10 and 20 fall in 0.05–0.5, because 10 is not below lowest; 30 falls in
			// 0.8–1.2; 40 and 50 fall in 1.2–1.7.
			medium = (one1+two1+three1+four1+five1)/5;
			highest = one1 + two1 + three1 + four1 + five1;
			lowest = medium/3;
		
			if(one1<medium){
				
				if(one1<lowest){
					one1 = Random.Range(0.03f,0.05f);

				}else{
					one1 = Random.Range(0.05f,0.5f);

				}

			}
			// A value equal to medium takes the middle band below.
			if(one1>=medium){
				
				if(one1>medium){
					one1 = Random.Range(1.2f,1.7f);

				}else{
					one1 = Random.Range(0.8f,1.2f);

				}

			}
			if(two1<medium){
				
				if(two1<lowest){
					two1 = Random.Range(0.03f,0.05f);

				}else{
					two1 = Random.Range(0.05f,0.5f);

				}

			}
			// This test sees two1 after the block above may have replaced it, so a low price can
			// be rolled again here only when medium is 0.5 or less.
			if(two1>=medium){
				
				if(two1>medium){
					two1 = Random.Range(1.2f,1.7f);

				}else{
					two1 = Random.Range(0.8f,1.2f);

				}

			}
			if(three1<medium){
				
				if(three1<lowest){
					three1 = Random.Range(0.03f,0.05f);

				}else{
					three1 = Random.Range(0.05f,0.5f);

				}

			}
			if(three1>=medium){
				
				if(three1>medium){
					three1 = Random.Range(1.2f,1.7f);

				}else{
					three1 = Random.Range(0.8f,1.2f);

				}

			}
			if(four1<medium){
				
				if(four1<lowest){
					four1 = Random.Range(0.03f,0.05f);

				}else{
					four1 = Random.Range(0.05f,0.5f);

				}

			}
			if(four1>=medium){
				
				if(four1>medium){
					four1 = Random.Range(1.2f,1.7f);

				}else{
					four1 = Random.Range(0.8f,1.2f);

				}

			}
			if(five1<medium){
				
				if(five1<lowest){
					five1 = Random.Range(0.03f,0.05f);

				}else{
					five1 = Random.Range(0.05f,0.5f);

				}

			}
			if(five1>=medium){
				
				if(five1>medium){
					five1 = Random.Range(1.2f,1.7f);

				}else{
					five1 = Random.Range(0.8f,1.2f);

				}

			}

		}

		b1.transform.localScale = new Vector3(0.5f,one1,1);
		b2.transform.localScale = new Vector3(0.5f,two1,1);
		b3.transform.localScale = new Vector3(0.5f,three1,1);
		b4.transform.localScale = new Vector3(0.5f,four1,1);
		b5.transform.localScale = new Vector3(0.5f,five1,1);

	}
}

/*
 * Rotates this object about z by minus 360 times the summed tik fill amounts; for example, fills
 * of 0.25 and 0.5 give -270 degrees.
 */
using UnityEngine;
using UnityEngine.UI;

public class pchartfan : MonoBehaviour {
public GameObject[] tik;
private	float yRotation;
	public void Pchart() {
		yRotation = 0;
        for (int i = 0; i < tik.Length; i++)
        {
            yRotation -= tik[i].GetComponent<Image>().fillAmount * 360;
            gameObject.transform.eulerAngles = new Vector3(0, 0, yRotation);
        }
	}
}

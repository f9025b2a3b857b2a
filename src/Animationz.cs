/*
 * In Start the object copies the cube's scale, then uses its own z rotation to place itself right
 * of the cube at a height taken from the sphere, and clears one matching static flag on linegraph.
 * The angle checks are separate ifs, so at exactly 46 both the 30–46 and 45–61 ranges match: the
 * second position wins and both Zp45 and Zp60 are cleared.
 */
using UnityEngine;

public class Animationz : MonoBehaviour {

	public int myCubeno;
	public Vector3 myheightV;
	public float ydiff;
	public GameObject cube;
	public GameObject Sphere;

	// Use this for initialization
	void Start () {
		transform.localScale = new Vector3 (cube.transform.localScale.x,cube.transform.localScale.y,cube.transform.localScale.z);

		// Approximate float comparisons match angles read back with small rounding; 315 puts the marker one
		// sphere height above the point.
		if(Mathf.Approximately(transform.localEulerAngles.z,315)){
			// x is the cube's x plus three quarters of its y scale plus half the sphere's height,
			// so a cube y scale of 2 and sphere scale of 1 give cube x plus 2; z is 1 in every
			// branch.
			transform.position = new Vector3 (cube.transform.position.x+(cube.transform.localScale.y/2+(cube.transform.localScale.y/4))+Sphere.transform.localScale.y/2,Sphere.transform.position.y+Sphere.transform.localScale.y,1);
			linegraph.Zn45 = false;
		}
		if(Mathf.Approximately(transform.localEulerAngles.z,90)){
			transform.position = new Vector3 (cube.transform.position.x+(cube.transform.localScale.y/2+(cube.transform.localScale.y/4))+Sphere.transform.localScale.y/2,Sphere.transform.position.y,1);
			linegraph.Zp90 = false;
		}
		if(transform.localEulerAngles.z<=46){
			if(transform.localEulerAngles.z>30){
				// This range puts the marker one full sphere height below the sphere; the next
				// range puts it half a height below.
				transform.position = new Vector3 (cube.transform.position.x+(cube.transform.localScale.y/2+(cube.transform.localScale.y/4))+Sphere.transform.localScale.y/2,Sphere.transform.position.y-Sphere.transform.localScale.y,1);
				linegraph.Zp45 = false;
			}
		}
		if(transform.localEulerAngles.z<=61){
			if(transform.localEulerAngles.z>45){

			transform.position = new Vector3 (cube.transform.position.x+(cube.transform.localScale.y/2+(cube.transform.localScale.y/4))+Sphere.transform.localScale.y/2,Sphere.transform.position.y-Sphere.transform.localScale.y/2,1);
			linegraph.Zp60 = false;
			}
		}
		if(Mathf.Approximately(transform.localEulerAngles.z,300)){
			transform.position = new Vector3 (cube.transform.position.x+(cube.transform.localScale.y/2+(cube.transform.localScale.y/4))+Sphere.transform.localScale.y/2,Sphere.transform.position.y+Sphere.transform.localScale.y/2,1);
			linegraph.Zn60 = false;
			print("300");

		}

	}

	// Update is called once per frame
	void Update () {

	}
}

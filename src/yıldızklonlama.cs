/*
 * Scatters 25 copies of the scene object named boxcollider at random points at height 21. This
 * happens once on start and again whenever puanyazma.sayac reaches 15, after which the counter is
 * reset. klonlama first draws all the coordinates into private int fields and then instantiates
 * five groups of five, each group inside its own rectangle or along a fixed z line. Copies are
 * never removed here, so each batch adds to the ones already in the scene.
 */
using UnityEngine;


public class yıldızklonlama : MonoBehaviour {
	/// <summary>
	/// Overwritten by each klonlama call, first with the found object and then with each new copy
	/// in turn.
	/// </summary>
	public GameObject yıldız;

	/// <summary>
	/// a, b, c, d and f hold x for the first group; j, k, l, m and n hold its z.
	/// </summary>
	private int a;
	private int b;
	private int c;
	private int d;
	private int f;

	private int j;
	private int k;
	private int l;
	private int m;
	private int n;

	/// <summary>
	/// Second group: aa to af give x, and bb to bf give z.
	/// </summary>
	private int aa;
	private int ab;
	private int ac;
	private int ad;
	private int af;
	
	private int bb;
	private int ba;
	private int bc;
	private int bd;
	private int bf;

	/// <summary>
	/// Third group: aaa to fff give x, and aab to aag give z.
	/// </summary>
	private int aaa;
	private int bbb;
	private int ccc;
	private int ddd;
	private int fff;
	
	private int aab;
	private int aac;
	private int aad;
	private int aaf;
	private int aag;

	/// <summary>
	/// a1 to a5 and b1 to b5 give x only; their z is fixed in klonlama.
	/// </summary>
	private int a1;
	private int a2;
	private int a3;
	private int a4;
	private int a5;
	
	private int b1;
	private int b2;
	private int b3;
	private int b4;
	private int b5;

	void klonlama(){


		// Needs an object named boxcollider in the scene, because the first copy is made from
		// whatever Find returns.
		yıldız=GameObject.Find("boxcollider");
		//---soldan sağa kısım--//
		a=Random.Range(1150,1260);
		b=Random.Range(1150,1260);
		c=Random.Range(1150,1260);
		d=Random.Range(1150,1260);
		f=Random.Range(1150,1260);

		j=Random.Range(643,724);
		k=Random.Range(643,724);
		l=Random.Range(643,724);
		m=Random.Range(643,724);
		n=Random.Range(643,724);
		//---aşağı soldan sağa---//
		aa=Random.RandomRange(1210,1271);
		ab=Random.RandomRange(1210,1271);
		ac=Random.RandomRange(1210,1271);
		ad=Random.RandomRange(1210,1271);
		af=Random.RandomRange(1210,1271);
		
		bb=Random.RandomRange(732,784);
		ba=Random.RandomRange(732,784);
		bc=Random.RandomRange(732,784);
		bd=Random.RandomRange(732,784);
		bf=Random.RandomRange(732,784);
		//-----yukarıdan aşağı----//
		aaa=Random.RandomRange(1111,1140);
		bbb=Random.RandomRange(1111,1140);
		ccc=Random.RandomRange(1111,1140);
		ddd=Random.RandomRange(1111,1140);
		fff=Random.RandomRange(1111,1140);
		
		aab=Random.RandomRange(645,719);
		aac=Random.RandomRange(645,719);
		aad=Random.RandomRange(645,719);
		aaf=Random.RandomRange(645,719);
		aag=Random.RandomRange(645,719);
		//-------boxcollider çıkıs kısmının yukarısı---//

		a1=Random.RandomRange(1050,1188);
		a2=Random.RandomRange(1050,1188);
		a3=Random.RandomRange(1050,1188);
		a4=Random.RandomRange(1050,1188);
		a5=Random.RandomRange(1050,1188);
		
		b1=Random.RandomRange(1058,1188);
		b2=Random.RandomRange(1058,1188);
		b3=Random.RandomRange(1058,1188);
		b4=Random.RandomRange(1058,1188);
		b5=Random.RandomRange(1058,1188);

		//----------soldan sağa yıldızlar

		yıldız=Instantiate(yıldız,new Vector3(a,21f,j),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(b,21f,k),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(c,21f,l),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(d,21f,m),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(f,21f,n),yıldız.transform.rotation)as GameObject;
		
		yıldız=Instantiate(yıldız,new Vector3(aa,21f,bb),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(ab,21f,ba),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(ac,21f,bc),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(ad,21f,bd),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(af,21f,bf),yıldız.transform.rotation)as GameObject;
		
		yıldız=Instantiate(yıldız,new Vector3(aaa,21f,aab),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(bbb,21f,aac),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(ccc,21f,aad),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(ddd,21f,aaf),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(fff,21f,aag),yıldız.transform.rotation)as GameObject;
		// The last two groups vary only in x: five copies on the line z = 747.5 with x in 1050 to
		// 1187, and five on z = 831.5 with x in 1058 to 1187.
		yıldız=Instantiate(yıldız,new Vector3(a1,21f,747.5f),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(a2,21f,747.5f),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(a3,21f,747.5f),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(a4,21f,747.5f),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(a5,21f,747.5f),yıldız.transform.rotation)as GameObject;

		yıldız=Instantiate(yıldız,new Vector3(b1,21f,831.5f),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(b2,21f,831.5f),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(b3,21f,831.5f),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(b4,21f,831.5f),yıldız.transform.rotation)as GameObject;
		yıldız=Instantiate(yıldız,new Vector3(b5,21f,831.5f),yıldız.transform.rotation)as GameObject;

		
	}
	// Use this for initialization
	void Start () {




		klonlama();

	}

	// Update is called once per frame
	void Update () {


		// Checked every frame with ==, and resetting the counter right after the batch keeps the
		// next frame from spawning another one.
		if(puanyazma.sayac==15){
			klonlama();
			puanyazma.sayac=0;
		}

	}



}

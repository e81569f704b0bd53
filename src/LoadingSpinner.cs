/*
 * Spins a loading texture near the screen centre while loading is set. After timer seconds it
 * activates showcase and disables itself.
 */
using UnityEngine;

[System.Serializable]
public class LoadingSpinner : MonoBehaviour
{

public bool loading;
public Texture loadingTexture;       
public  float size = 70;               

private float rotAngle;
public  float rotSpeed = 300;

public float timer;
public float count;
public GameObject showcase;

void Update()
{
if (loading)
	rotAngle += rotSpeed * Time.deltaTime;
	// count advances every frame whether or not loading is set.
	count += Time.deltaTime;
	
	if (count > timer)
	{
	showcase.SetActive(true);
	gameObject.SetActive(false);
	}
}

void OnGUI()
{
if (loading)                      
{                                 
    // The pivot is offset 10 px right and 30 px down from the texture's centre, so the texture
    // swings around that point.
    Vector2 pivot = new Vector2(Screen.width/2 + 10, Screen.height/2 + 30);
    
    // The modulo keeps the angle within one turn.
    GUIUtility.RotateAroundPivot(rotAngle % 360, pivot);
    
    GUI.DrawTexture(new Rect((Screen.width - size)/2, (Screen.height - size)/2, size,size), loadingTexture);  
}                                 
}
}

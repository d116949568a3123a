using UnityEngine;

/// <summary>
/// Pressing K renders this object's camera off-screen and writes Supershot&lt;n&gt;.png to the
/// working directory. A file with the same name is overwritten.
/// </summary>
[System.Serializable]
public class SuperShoot : MonoBehaviour {
 
	//TAKE SUPERSHOOT PICTURE ITS WILL BE SAVED WITH RESOLUTION SPECIFIED 
	//AT RUNTIME INSIDE RUNNING GAME PUT CAMERA IN ANGLE U WANT THE PICTURE AND PRESS k of keyboard
	//PICTURE IS STORED IN THE WORKING DIRECTORY AS Supershot1.png
	//SCRIPT ATTACHED AT CAMERA
	
    public int super_shot_num;
    /// <summary>
    /// The defaults allocate a 4096×2048 RGB24 texture, which is 25,165,824 bytes before PNG
    /// encoding.
    /// </summary>
    public int resWidth = 4096;
    public int resHeight = 2048;
 
    //////////////////////////
    //detect key
    public void Update () {
 
        if (Input.GetKeyDown("k")) {
            Supershot();
        }
 
    }
 
    ////////////////////
    //Main function
    public void Supershot(){
        //add to shot count
         super_shot_num ++;
 
        //make custom RenderTexture
        RenderTexture rt = new RenderTexture(resWidth, resHeight, 24);
        //set camera's target texture
        camera.targetTexture = rt;
 
        //make new Texture2D
        Texture2D screenShot = new Texture2D(resWidth, resHeight, TextureFormat.RGB24, false);
        //render to texture
        camera.Render();
        //set active before reading pixels
        RenderTexture.active = rt;
        //read pixels of rt
        screenShot.ReadPixels(new Rect(0, 0, resWidth, resHeight), 0, 0);
 
        //reset all
        camera.targetTexture = null;
        // Both targets are cleared before Destroy(rt), so neither the camera nor the active slot
        // keeps pointing at a destroyed texture.
        RenderTexture.active = null;
        Destroy(rt);
        //encode texture to png
        byte[] bytes =  screenShot.EncodeToPNG();
        // The texture is destroyed only after EncodeToPNG has produced the bytes.
        Destroy(screenShot);
        //name picture Supershot[n].png
        string superShotname = "Supershot" + super_shot_num + ".png";
 
        //write to file
        System.IO.File.WriteAllBytes(superShotname, bytes);
        //print out
        Debug.Log("Took screenshot to: " + superShotname);
    }
}

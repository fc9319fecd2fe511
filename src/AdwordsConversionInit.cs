using UnityEngine;

/// <summary>
/// Calls conversion reporter Init in Awake, once per component instance.
/// </summary>
public class AdwordsConversionInit : MonoBehaviour {

	//awake method
	void Awake() {
        //init adwords conversion reporter   
        // This code below sends out a conversion
        AdWordsConversionReporter.Init(string.Empty, true, "YOUR_CONVERSION_ID", "YOUR_CONVERSION_LABEL", "0.00");
    }
}

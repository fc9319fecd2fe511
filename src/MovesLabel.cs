/*
 * Sets a UI Text caption to a moves or timer label on enable, picking Turkish or English wording
 * from the system language and the level's limit type.
 */
using UnityEngine;
using UnityEngine.UI;

public class MovesLabel : MonoBehaviour
{

    public Sprite[] sprites;

    private void OnEnable( ) {
        // With no level manager present, the label keeps its existing text.
        if ( LevelManager.THIS != null ) {
            // Every language other than Turkish gets the English wording.
            if ( Application.systemLanguage.ToString( ).Equals( "Turkish" ) ) {
                if ( LevelManager.THIS.limitType == LimitType.moves )
                    GetComponent<Text>( ).text = "Hamle";
                else
                    GetComponent<Text>( ).text = "Zaman:";
            } else {
                if ( LevelManager.THIS.limitType == LimitType.moves )
                    GetComponent<Text>( ).text = "Moves";
                else
                    GetComponent<Text>( ).text = "Timer:";
            }
        }
    }
    // Update is called once per frame
    void Update ( ) {

    }
}

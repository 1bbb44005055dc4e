/*
 * Switches the NGUI widgets of one selectable entry between locked, disabled, enabled and selected
 * looks, and shows which team picked it. The team number and the colour of its back sprite are set
 * by separate methods.
 */
using UnityEngine;

public class Officer : MonoBehaviour
{
    public UISprite disabledOverlay;
    public UISprite selectedOverlay;
    public UISprite TeamIDBack;
    public UISprite lockIcon;
    public UILabel TeamID;
    public GameObject COSelectedByTeam;

    /// <summary>
    /// Shows the lock and hides the team badge but leaves disabledOverlay as it is, unlike
    /// ArkoDisabled, which shows that overlay instead.
    /// </summary>
    public void CODisabled()
    {
        NGUITools.SetActive(lockIcon.gameObject, true);
        NGUITools.SetActive(COSelectedByTeam.gameObject, false);
        NGUITools.SetActive(TeamID.gameObject, false);
        NGUITools.SetActive(TeamIDBack.gameObject, false);
    }

    public void COEnabled(int COID)
    {
        NGUITools.SetActive(disabledOverlay.gameObject, false);
        disabledOverlay.gameObject.SetActive(false);
        NGUITools.SetActive(lockIcon.gameObject, false);
    }

    public void COSelected()
    {
        NGUITools.SetActive(disabledOverlay.gameObject, false);
        NGUITools.SetActive(selectedOverlay.gameObject, true);
        NGUITools.SetActive(lockIcon.gameObject, false);
    }

    public void ShowTeamInfo(int team_ID)
    {
        NGUITools.SetActive(TeamID.gameObject, true);
        NGUITools.SetActive(TeamIDBack.gameObject, true);
        // Team IDs are zero-based but shown one-based, so team_ID 0 displays "1".
        TeamID.text = (team_ID + 1).ToString();
    }
    public void ArkoDisabled()
    {
        NGUITools.SetActive(disabledOverlay.gameObject, true);
        NGUITools.SetActive(COSelectedByTeam.gameObject, false);
        NGUITools.SetActive(TeamID.gameObject, false);
        NGUITools.SetActive(TeamIDBack.gameObject, false);
    }

    /// <summary>
    /// Only the selected border changes, and other overlays keep their state.
    /// </summary>
    public void ShoweSelectedBorder(bool show)
    {
        NGUITools.SetActive(selectedOverlay.gameObject, show);
    }
    /// <summary>
    /// The colour is changed by swapping the sprite name, so each name must exist in the sprite's
    /// atlas.
    /// </summary>
    public void ResetTeamIDBackColor()
    {
        TeamIDBack.spriteName = "Selection_orange";
    }
    public void SetSelectedTeamIDBackColor()
    {
        TeamIDBack.spriteName = "Selection_blue";
    }

    /// <summary>
    /// Drops the widget references when the component is destroyed.
    /// </summary>
    void OnDestroy()
    {
        disabledOverlay = null;
        selectedOverlay = null;
        TeamIDBack = null;
        lockIcon = null;
        TeamID = null;
        COSelectedByTeam = null;
    }
}

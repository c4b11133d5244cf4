using UnityEngine;

/// <summary>
/// A move button. Its flags tell whether its move is being added to the normal road or to the
/// roundabout; ResetLevel clears both.
/// </summary>
public class ButtonInstruction : MonoBehaviour
{
    protected bool addOnNormalRoad;

    protected bool addOnRoundabout;

    public void SetAddOnNormalRoad(bool value)
    {
        addOnNormalRoad = value;
    }

    public void SetAddOnRoundabout(bool value)
    {
        addOnRoundabout = value;
    }
}

public class ForwardButton : ButtonInstruction
{
}

public class LeftButton : ButtonInstruction
{
}

public class RightButton : ButtonInstruction
{
}

public class JumpButton : ButtonInstruction
{
}

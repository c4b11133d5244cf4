using UnityEngine;

// Components that createStage puts on the objects it builds. Nothing is called on them here.

public class Robot : MonoBehaviour
{
}

public class GoPanelCongrats : MonoBehaviour
{
}

public class Mark : MonoBehaviour
{
}

public class ResetButton : MonoBehaviour
{
}

public class PlayButton : MonoBehaviour
{
}

public class RoundaboutButton : MonoBehaviour
{
}

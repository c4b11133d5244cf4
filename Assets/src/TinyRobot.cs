using UnityEngine;

/// <summary>
/// The small preview robot on TableS; it keeps the robot object it stands for.
/// </summary>
public class TinyRobot : MonoBehaviour
{
    protected GameObject robot;

    public void setRobot(GameObject robot)
    {
        this.robot = robot;
    }
}

using UnityEngine;

//The world cursor that DrawCoordinateSystem requires beside it
public class DrawWorldCursor : MonoBehaviour
{
}

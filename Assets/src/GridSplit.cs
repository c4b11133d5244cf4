using UnityEngine;

/// <summary>
/// Splits its table into a grid of square cells, children of the table, named "cell" + n. Cells
/// are numbered row by row from 0: cell n stands in row n / width and column n % width. Rows run
/// along the table's local y axis from its +y edge, columns along its local x axis from its -x
/// edge, and each cell keeps the table's thickness.
/// </summary>
public class GridSplit : MonoBehaviour
{
    /// <summary>
    /// Side of a cell in world units: the largest square that lets the grid fit on the table.
    /// </summary>
    public float size_cell;

    /// <summary>
    /// Replaces the cells of any earlier grid, so that only the new cells can be found.
    /// </summary>
    public void createGridSquare(int height, int width)
    {
        for (int i = transform.childCount - 1; i >= 0; i--)
        {
            DestroyImmediate(transform.GetChild(i).gameObject);
        }

        Vector3 table = transform.lossyScale;
        size_cell = System.Math.Min(table.x / width, table.y / height);
        // Side of a cell in the table's local units, where the table spans -0.5 to 0.5.
        float sideX = size_cell / table.x;
        float sideY = size_cell / table.y;

        for (int n = 0; n < height * width; n++)
        {
            GameObject cell = new GameObject("cell" + n);
            cell.transform.SetParent(transform);
            cell.transform.localPosition = new Vector3((n % width - (width - 1) / 2f) * sideX, ((height - 1) / 2f - n / width) * sideY, 0);
            cell.transform.localRotation = Quaternion.identity;
            cell.transform.localScale = new Vector3(sideX, sideY, 1);
        }
    }
}

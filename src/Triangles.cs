/*
 * Builds and caches meshes holding one triangle per pixel of a totalWidth by totalHeight grid,
 * with at most 21666 triangles per mesh. GetMeshes reuses the static cache while it is complete
 * and the count matches. Otherwise it runs Cleanup, then GetMesh for each chunk.
 */
using UnityEngine;
using System;

[Serializable]
public class Triangles : MonoBehaviour {
  public static Mesh[] meshes;
  public static int currentTris;
  public static bool HasMeshes() {
    if (meshes == null) return false;
    for (var i = 0; i < meshes.Length; i++) {
      if (meshes[i] == null) return false;
    }
    return true;
  }
  public static void Cleanup() {
    if (meshes == null) return;
    for (var i = 0; i < meshes.Length; i++) {
      if (meshes[i] != null) {
        UnityEngine.Object.DestroyImmediate(meshes[i]);
        meshes[i] = null;
      }
    }
    meshes = null;
  }
  /// <summary>
  /// Returns the cached meshes when they exist and cover exactly totalWidth*totalHeight triangles;
  /// otherwise frees the old ones and builds new ones, one triangle per pixel.
  /// </summary>
  public static Mesh[] GetMeshes(int totalWidth, int totalHeight) {
    Mesh[] result;
    // HasMeshes fails on a null array or on any null or destroyed entry, which forces a rebuild. A
    // grid with zero pixels yields an empty array, and that array is then reused.
    if (HasMeshes() && currentTris == totalWidth*totalHeight) result = meshes; else {
      var maxArraySize = 21666;
      var triCount = totalWidth*totalHeight;
        
      currentTris = triCount;
      Cleanup();
      // Example: a 200 by 150 grid gives 30000 triangles, so ceil(30000/21666) = 2 meshes. The
      // first holds 21666 triangles and the second is clamped to 8334.
      var numberOfArraysNeeded = Mathf.CeilToInt(1f*triCount/(1f*maxArraySize));
      meshes = new Mesh[numberOfArraysNeeded];
      var triOffset = 0;
      var currentMesh = 0;
      while (true) {
        if (triOffset < triCount) {
          var currentTriCount = Mathf.FloorToInt(Mathf.Clamp(triCount - triOffset, 0, maxArraySize));
          meshes[currentMesh] = GetMesh(currentTriCount, triOffset, totalWidth, totalHeight);
          currentMesh += 1;
          triOffset += maxArraySize;
        } else break;
      }
      result = meshes;
    }
    return result;
  }
  public static Mesh GetMesh (int triCount, int triOffset, int totalWidth, int totalHeight) {
    var meshOut = new Mesh();
    // DontSave meshes are neither saved with the scene nor unloaded automatically, so Cleanup
    // destroys them explicitly.
    meshOut.hideFlags = HideFlags.DontSave;
      
    var vertices = new Vector3[triCount * 3];
    var uvs = new Vector2[triCount * 3];
    var uv2s = new Vector2[triCount * 3];
    var triangleIndices = new int[triCount * 3];
      
    for (var i = 0; i < triCount ; i += 1) {
      var triIndex = i * 3;
      var pixelIndex = triOffset + i;
      // Example with width 4, height 2 and pixelIndex 5: x = 1/4 = 0.25 and y = floor(5/4)/2 =
      // 0.5, so the center is (-0.5, 0, 1).
      var x = Mathf.Floor((pixelIndex) % totalWidth)/totalWidth;
      var y = Mathf.Floor((pixelIndex)/totalWidth)/totalHeight;
      var center = new Vector3(x*2 - 1,y*2 - 1, 1);
      vertices[triIndex + 0] = center;
      vertices[triIndex + 1] = center;
      vertices[triIndex + 2] = center;
      // All three vertices coincide, so each triangle is degenerate. uv tells its corners apart,
      // while uv2 carries the pixel position.
      uvs[triIndex + 0]	= new Vector2( 0.0f, 0.0f );
      uvs[triIndex + 1]	= new Vector2( 1.0f, 0.0f );
      uvs[triIndex + 2]	= new Vector2( 0.0f, 1.0f );
      uv2s[triIndex + 0]	= new Vector2( x, y );
      uv2s[triIndex + 1]	= new Vector2( x, y );
      uv2s[triIndex + 2]	= new Vector2( x, y );
      triangleIndices[triIndex + 0] = triIndex + 0;
      triangleIndices[triIndex + 1] = triIndex + 1;
      triangleIndices[triIndex + 2] = triIndex + 2;
    }
      
    meshOut.vertices = vertices;
    meshOut.triangles = triangleIndices;
    meshOut.uv = uvs;
    meshOut.uv2 = uv2s;
    return meshOut;
  }
}

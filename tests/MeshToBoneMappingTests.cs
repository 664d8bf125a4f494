/*
 * Checks that MeshToBoneMapping.Create puts the renderer's bone names into BonePath in the
 * renderer's own order, and gives null without a SkinnedMeshRenderer or for a null renderer.
 */
using ElneRel;
using UnityEngine;
using Xunit;

public class MeshToBoneMappingTests
{
    [Fact]
    public void BonePathHoldsTheRenderersBoneNamesInItsOrder()
    {
        GameObject root = new GameObject("Bip01");
        GameObject pelvis = new GameObject("Bip01 Pelvis");
        pelvis.transform.parent = root.transform;
        GameObject spine = new GameObject("Bip01 Spine");
        spine.transform.parent = pelvis.transform;
        GameObject body = new GameObject("body");
        // Bones go in spine, root, pelvis order, unlike the parent chain, so a result that
        // followed the hierarchy would fail.
        body.AddComponent<SkinnedMeshRenderer>().bones = new[] { spine.transform, root.transform, pelvis.transform };

        MeshToBoneMapping mapping = MeshToBoneMapping.Create(body);

        Assert.Equal(new[] { "Bip01 Spine", "Bip01", "Bip01 Pelvis" }, mapping.BonePath);
        Assert.Null(MeshToBoneMapping.Create(new GameObject("no skin")));
        Assert.Null(MeshToBoneMapping.Create((SkinnedMeshRenderer)null));
    }
}

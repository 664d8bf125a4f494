// Does the engine's part: creates the GameObjects, components and assets that the scripts fill, and shows their fields.
using System.ComponentModel;
using System.Reflection;
using ElneRel;
using UnityEngine;
using Console = System.Console;
using SkillAction = ElneRel.Action.Action;

public static class Program
{
    public static void Main()
    {
        Console.WriteLine("== Bone mapping");
        GameObject root = new GameObject("root");
        GameObject bip = new GameObject("Bip01");
        bip.transform.parent = root.transform;
        GameObject pelvis = new GameObject("Bip01 Pelvis");
        pelvis.transform.parent = bip.transform;
        GameObject spine = new GameObject("Bip01 Spine");
        spine.transform.parent = pelvis.transform;
        GameObject body = new GameObject("body");
        // The renderer lists pelvis, spine, Bip01, not in parent order, and leaves root out; the
        // loop prints BonePath by index, so its lines follow this array: 0 is Bip01 Pelvis.
        body.AddComponent<SkinnedMeshRenderer>().bones = new[] { pelvis.transform, spine.transform, bip.transform };
        MeshToBoneMapping mapping = MeshToBoneMapping.Create(body);
        for (int i = 0; i < mapping.BonePath.Length; ++i)
            Console.WriteLine(i + ": " + mapping.BonePath[i]);
        if (MeshToBoneMapping.Create(new GameObject("prop")) == null)
            Console.WriteLine("prop has no SkinnedMeshRenderer: no mapping was made");

        Console.WriteLine("== Skill action");
        SkillAction action = ScriptableObject.CreateInstance<SkillAction>();
        action.actionName = "attack01";
        action.id = 1001;
        action.endTime = 1.2f;
        // Only the second event sets timing, part, asset path and bind bone; the first keeps
        // ActionEvent's starting values, and Show prints those as they are.
        action.ActionEvents = new[]
        {
            new SkillAction.ActionEvent { actionEventName = "swing", eventType = ActionEventType.PLAY_ANIMATION },
            new SkillAction.ActionEvent { actionEventName = "flash", eventType = ActionEventType.START_EFFECT, eventPart = EventPart.FIRE, startTime = 0.3f, sourcePath = "effect/flash.go", bindTransform = "Bip01 Spine" },
        };
        Console.WriteLine("-- Action asset");
        Show(action, "");
        Console.WriteLine("-- AnimationConfig");
        Show(new AnimationConfig { Name = action.actionName, AnimationClipName = "attack01_clip" }, "");

        Console.WriteLine("== Equipment and role data");
        EquipEX weapon = new GameObject("sword").AddComponent<EquipEX>();
        weapon.Bones = new[] { "Bip01", "Bip01 Pelvis" };
        // Must be one of the Values of the IntPopup attribute on Mask, or Show throws while
        // looking up its name.
        weapon.Mask = 2;
        weapon.Effects = new[] { new EffectConfig { Active = true, EffectAssetPath = "effect/glow.go", BindBone = "Bip01", Scale = new Vector3(2, 2, 2) } };
        Console.WriteLine("-- EquipEX on " + weapon.name);
        Show(weapon, "");
        GameObject character = new GameObject("hero");
        RoleEX role = character.AddComponent<RoleEX>();
        // Show prints a Unity Object field by its name, and a component's name is its
        // GameObject's, so BoxCollider prints as hero.
        role.BoxCollider = character.AddComponent<Collider>();
        role.Equips = new[] { new BaseLook { Mask = 0, Equip = "look/hero_body.item" } };
        role.Bones = new[] { new BoneConfig { Bone = spine.transform, Name = "chest" } };
        Console.WriteLine("-- RoleEX on " + role.name);
        Show(role, "");
    }

    // Each public field as an inspector shows it: the label its attribute gives, or its name, then its value.
    private static void Show(object target, string indent)
    {
        // Only public instance fields are listed; properties and private fields never print.
        foreach (FieldInfo field in target.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            object value = field.GetValue(target);
            string label = field.Name;
            // Unity Objects print their name, null prints (none), and anything else prints its
            // ToString.
            string text = value is Object unityObject ? unityObject.name : value == null ? "(none)" : value.ToString();
            // Each matching attribute overwrites label, so when a field has several, the last one
            // returned wins.
            foreach (object attribute in field.GetCustomAttributes(false))
            {
                if (attribute is CommonAttribute common) label = common.Lable;
                if (attribute is DescriptionAttribute description) label = description.Description;
                // An extension of .go gives the label followed by (*.go); an empty extension gives
                // (*).
                if (attribute is AssetToFilePathAttribute asset) label = asset.Lable + " (*" + asset.Extension + ")";
                if (attribute is IntPopupAttribute popup)
                {
                    label = popup.Lable;
                    // Prints the name at the value's position in Values: value 2 with Values 0 to
                    // 8 prints 2 and Names[2]; a value not in Values gives index -1 and throws.
                    text = value + " " + popup.Names[System.Array.IndexOf(popup.Values, value)];
                }
            }
            // A null array field skips this branch and prints (none); entries must not be null,
            // since a non-string entry goes to Show, which calls GetType on it.
            if (value is System.Array entries)
            {
                Console.WriteLine(indent + label + ":");
                foreach (object entry in entries)
                {
                    Console.WriteLine(indent + "  -" + (entry is string ? " " + entry : ""));
                    // Entries print their own fields four spaces deeper, so each Effects entry
                    // shows Active, EffectAssetPath and its other fields under its dash.
                    if (!(entry is string)) Show(entry, indent + "    ");
                }
            }
            else
            {
                Console.WriteLine(indent + label + ": " + text);
            }
        }
    }
}

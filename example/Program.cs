// Does the host's part that Unity does: creates a CameraFollow, sets its fields as the Inspector
// does, calls Start once, then runs one frame for each line "x y z" (the target's position) on
// standard input and prints the camera's position.
using System;
using System.Globalization;
using UnityEngine;

public static class Program {

    public static void Main(string[] args) {
        CameraFollow follow = new CameraFollow();
        foreach (string arg in args) {
            string[] pair = arg.Split('=', 2);
            var field = typeof(CameraFollow).GetField(pair[0]);
            if (field.FieldType == typeof(Transform))
                field.SetValue(follow, new Transform { position = Parse(pair[1].Split(',')) });
            else
                field.SetValue(follow, Convert.ChangeType(pair[1], field.FieldType, CultureInfo.InvariantCulture));
        }

        Time.deltaTime = 1f / 60;
        follow.Start();

        string line;
        while ((line = Console.ReadLine()) != null) {
            if (follow.target)
                follow.target.position = Parse(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
            follow.LateUpdate();
            follow.OnDrawGizmosSelected();
            Console.WriteLine("camera " + follow.transform.position);
        }
    }

    static Vector3 Parse(string[] p) {
        return new Vector3(float.Parse(p[0], CultureInfo.InvariantCulture),
            float.Parse(p[1], CultureInfo.InvariantCulture), float.Parse(p[2], CultureInfo.InvariantCulture));
    }
}

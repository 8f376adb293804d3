// The start: does the engine's part, building scene 0 and running frames on typed lines of `frames words...`.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

SceneManager.scenes.Add(() =>
{
    // Explosion and shot are built before the clear as templates for Instantiate, so the templates
    // themselves get no Start, FixedUpdate or Update calls.
    var explosion = new GameObject("Explosion");
    var schuss = new GameObject("Schuss", typeof(Rigidbody2D), typeof(Collider2D), typeof(Schuss));
    schuss.GetComponent<Schuss>().explosion = explosion;
    // Prefabs are not scene objects.
    SceneManager.objects.Clear();
    var kamera = new GameObject("Kamera");
    kamera.GetComponent<Transform>().position = Vector3.forward * -10f;
    var dead = new GameObject("GameOver", typeof(AudioSource), typeof(GameOverScreen));
    // Inactive, so LoadScene skips its Start and each frame skips it until a script calls
    // SetActive(true).
    dead.SetActive(false);
    var schiff = new GameObject("Schiff", typeof(Rigidbody2D), typeof(Collider2D), typeof(Steuerung)).GetComponent<Steuerung>();
    schiff.kamera = kamera;
    schiff.explosion = explosion;
    schiff.dead = dead;
    schiff.schuss = schuss;
    for (int i = 1; i <= 3; i++)
    {
        var leben = new GameObject("Leben", typeof(Image), typeof(LifeSymbol)).GetComponent<LifeSymbol>();
        leben.position = i;
        leben.Schiff = schiff;
    }
    new GameObject("Punkte", typeof(Text), typeof(PunkteController));
    // Obstacles at x 4, 8 and 12: with a Collider2D but no Rigidbody2D they never move, yet they
    // still count in the under-1 distance contact test.
    foreach (var (tag, x) in new[] { ("Asteroid", 4f), ("Banden", 8f), ("Asteroid", 12f) })
    {
        new GameObject(tag, typeof(Collider2D)) { tag = tag }.GetComponent<Transform>().position = Vector3.right * x;
    }
});
SceneManager.LoadScene(0);

while (Console.ReadLine() is { } line)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    Input.words = words[1..];
    // Input.frame restarts at 0 for each line, so key-down words act only in that line's first
    // frame; "50 Horizontal" runs 50 frames, one second at 0.02 each.
    for (Input.frame = 0; Input.frame < int.Parse(words[0]); Input.frame++)
    {
        SceneManager.Frame();
    }
    var shown = SceneManager.objects.Where(o => o.activeSelf && o.GetComponent<Image>()?.enabled != false);
    // Prints the name, a position to one decimal only if there is a Rigidbody2D, any text, and ♪
    // while audio plays.
    Console.WriteLine(string.Join(" ", shown.Select(o => $"{o.name}{o.GetComponent<Rigidbody2D>()?.GetComponent<Transform>().position:0.0}{o.GetComponent<Text>()?.text}{(o.GetComponent<AudioSource>()?.isPlaying == true ? "♪" : "")}")));
}

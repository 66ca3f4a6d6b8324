/*
 * Holds one fixed, ordered catalog of descriptor strings and hands it out as an array. Each
 * descriptor packs an optional leading '*' or '#', then bracketed category and kind tags, a
 * bracketed Color(r,g,b,a) expression, a script template, and finally '->' followed by a display
 * label. The static constructor fills a private list once. GetConfig copies that list into a fresh
 * array on every call and ignores its index argument, while GetLanguages reports a single language
 * name. Nothing in this code parses or checks the strings, so their layout holds only as long as
 * each Add call is written the same way.
 */
using UnityEngine;
using System.Collections.Generic;

namespace MelviBex.Default
{
    /// <summary>
    /// Static, so there is one shared list for the whole process; outside code reaches it only
    /// through the two public methods.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Insertion order is exactly the order GetConfig returns, so moving an Add call moves that
        /// entry in the output. Only the static constructor writes to the list; the public methods
        /// read it without changing it.
        /// </summary>
        private static List<string> chinese=new List<string>();
        /// <summary>
        /// The runtime calls this once, before Config is first used, so GetConfig never sees a
        /// partly filled list. Traced on the first entry: prefix '*', category Motion, kind set,
        /// color channels 241/255, 143/255 and 98/255 with alpha 1, template
        /// MelviBex.Tools.TimeScale=1, and label 'Set the time rate.times ' with its trailing space
        /// kept.
        /// </summary>
        static Config() {
            // The color fractions sit inside a string literal, so C# never evaluates them; as
            // code, integer division would turn 241/255 into 0. Turning them into numbers is left
            // to whatever reads the array.
            chinese.Add("*[Motion][set][Color((241/255),(143/255),(98/255),1)]MelviBex.Tools.TimeScale=1->Set the time rate.times ");
// Motion entries and Physics set and get entries all reuse the 241/143/98 color text, so a new
// entry in these groups has to copy it character for character to match its neighbours.
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.SetPosition(Vector3(0,0,0)) -> Set location to ");
chinese.Add("*[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.SetAngle(Vector3(0,0,0) )->Set the angle to ");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.SetEuler(Vector3(0,0,0)) ->Set the angle to ");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.BindTo(\"\")->Bind arrive");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.ClearBind()->Unbind");
// Translate is listed twice with different argument shapes: a vector plus a space here, and a
// space, an axis and a distance a few entries later. Both are separate templates, and removing
// either one removes that call shape from the catalog.
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.Translate(Vector3(0,0,0), UnityEngine.Space.Self)->to(,move, in).Space");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.Rotate(Vector3(0,0,0), UnityEngine.Space.Self)->to(,rotate, in).Space");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.Surround(Vector3(0,0,0), MelviBex.Axis3.Y,10)->around(,to,axis,rotate,).degree");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.Translate(UnityEngine.Space.Self,MelviBex.Axis3 .Z,1)->Move in (,space direction, direction).m");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.Rotate(UnityEngine.Space.Self,MelviBex.Axis3 .Y,90)->In (,space direction, direction rotation).degree");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.LookAt(Vector3(0,0,0), MelviBex.AxisAll.XYZ)->Look to (position,).Axis");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.MoveTo(1.0,Vector3(0,0,0 ))->Slide to within (,seconds:)");
// SetPosition and SetEuler each appear a second time in an axis-plus-value form, so the method
// name alone does not identify one entry.
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.SetPosition(MelviBex.Axis3.X,0)->Set (, axis coordinates to)");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Transform.SetEuler(MelviBex.Axis3.Y,0)->Set (, axis angle to)");
// From here the this.Animation entries carry a leading '*', so in these strings the first '[' sits
// at index 1, not 0; anything that reads the tags by position has to allow for the optional
// character.
chinese.Add("*[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Animation.Play(this.Animation.Clips[0] )->Play animation");
chinese.Add("*[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Animation.SetPlayMode(MelviBex.XRAnimationMode.Default)-> The play mode is ");
chinese.Add("*[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Animation.CurrentSpeed=1->current animation playback speed");
chinese.Add("*[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Animation.Stop()->Stop animation");
// The templates keep stray spaces such as 'this .Animation' and a space before '->'. The strings
// are returned verbatim, so exact matches against them must include those spaces.
chinese.Add("*[Motion][set][Color((241/255),(143/255),(98/255),1)]this.GetXRComponent(\"XRAnimation\").Play(this .Animation.Clips[0])->Play animation");
chinese.Add("*[Motion][set][Color((241/255),(143/255),(98/255),1)]this.GetXRComponent(\"XRAnimation\").SetPlayMode(MelviBex .XRAnimationMode.Default)->Play mode is ");
chinese.Add("*[Motion][set][Color((241/255),(143/255),(98/255),1)]this.GetXRComponent(\"XRAnimation\").CurrentSpeed=1 ->Current animation playback speed");
chinese.Add("*[Motion][set][Color((241/255),(143/255),(98/255),1)]this.GetXRComponent(\"XRAnimation\").Stop() ->Stop animation");
// These GetComponent forms repeat the four GetXRComponent animation entries above without the '*'
// prefix; the same pairing recurs for the rigidbody, light, sky, audio and collider groups further
// down.
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.GetComponent(\"XRAnimation\").Play(this. Animation.Clips[0])->Play Animation");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.GetComponent(\"XRAnimation\").SetPlayMode(MelviBex. XRAnimationMode.Default)->Play mode is ");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.GetComponent(\"XRAnimation\").CurrentSpeed=1->Current animation playback speed");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.GetComponent(\"XRAnimation\").Stop()->Stop animation");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Particle.Play()->Play particles");
chinese.Add("[Motion][set][Color((241/255),(143/255),(98/255),1)]this.Particle.Stop()->Stop particles");
// This entry targets the static MelviBex.XRRigidbody.Gravity rather than "this", so its template
// has no per-object receiver.
chinese.Add("[Physics][set][Color((241/255),(143/255),(98/255),1)]MelviBex.XRRigidbody.Gravity=-9.81->gravity value");
// Physics begin entries use the 254/205/57 color that the event entries below also use, not the
// Physics set color, so here the color follows the kind rather than the category. Their templates
// are bare names such as CollisionEnter rather than calls.
chinese.Add("[Physics][begin][Color((254/255),(205/255),(57/255),1)]Collisions->When encountering other objects");
chinese.Add("[Physics][begin][Color((254/255),(205/255),(57/255),1)]CollisionEnter->When just met");
chinese.Add("[Physics][begin][Color((254/255),(205/255),(57/255),1)]CollisionStay->When bumping");
chinese.Add("[Physics][begin][Color((254/255),(205/255),(57/255),1)]CollisionExit->When leaving");
// The this.Rigidbody form names CollisionExist, while the component forms below name
// CollisionEmpty, and their labels read as opposites: touching any object versus touching none.
chinese.Add("*[Physics][get][Color((241/255),(143/255),(98/255),1)]this.Rigidbody.CollisionExist()->When touching any object ");
// The quoted argument here is empty, whereas the two CollisionWith entries further down quote a
// single space; the strings differ in that one character.
chinese.Add("*[Physics][get][Color((241/255),(143/255),(98/255),1)]this.Rigidbody.CollisionWith(\"\")->touch When");
chinese.Add("*[Physics][set][Color((241/255),(143/255),(98/255),1)]this.Rigidbody.mass=1.0->weight");
chinese.Add("*[Physics][set][Color((241/255),(143/255),(98/255),1)]this.Rigidbody.drag=0.1->friction");
chinese.Add("*[Physics][set][Color((241/255),(143/255),(98/255),1)]this.Rigidbody.useGravity=true->gravity switch");
chinese.Add("*[Physics][set][Color((241/255),(143/255),(98/255),1)]this.Rigidbody.isKinematic=true->collision switch");
chinese.Add("*[Physics][set][Color((241/255),(143/255),(98/255),1)]this.Rigidbody.AddImpulseForce(Vector3(0,0,1) ,UnityEngine.Space.Self)->by(,force)");
chinese.Add("*[Physics][get][Color((241/255),(143/255),(98/255),1)]this.GetXRComponent(\"XRRigidbody\").CollisionEmpty() ->When no object is touched");
chinese.Add("*[Physics][get][Color((241/255),(143/255),(98/255),1)]this.GetXRComponent(\"XRRigidbody\").CollisionWith(\" \")->When encountered.");
chinese.Add("*[Physics][set][Color((241/255),(143/255),(98/255),1)]this.GetXRComponent(\"XRRigidbody\").mass=1.0 ->Weight");
chinese.Add("*[Physics][set][Color((241/255),(143/255),(98/255),1)]this.GetXRComponent(\"XRRigidbody\").drag=0.1 ->Friction");
chinese.Add("*[Physics][set][Color((241/255),(143/255),(98/255),1)]this.GetXRComponent(\"XRRigidbody\").useGravity=true ->Gravity switch");
chinese.Add("*[Physics][set][Color((241/255),(143/255),(98/255),1)]this.GetXRComponent(\"XRRigidbody\").isKinematic=true ->Collision switch");
chinese.Add("*[Physics][set][Color((241/255),(143/255),(98/255),1)]this.GetXRComponent(\"XRRigidbody\").AddImpulseForce(Vector3 (0,0,1),UnityEngine.Space.Self)->under(,force)");
chinese.Add("[Physics][get][Color((241/255),(143/255),(98/255),1)]this.GetComponent(\"XRRigidbody\").CollisionEmpty()->When no object is touched");
chinese.Add("[Physics][get][Color((241/255),(143/255),(98/255),1)]this.GetComponent(\"XRRigidbody\").CollisionWith(\" \")->When encountering.");
chinese.Add("[Physics][set][Color((241/255),(143/255),(98/255),1)]this.GetComponent(\"XRRigidbody\").mass=1.0->weight");
chinese.Add("[Physics][set][Color((241/255),(143/255),(98/255),1)]this.GetComponent(\"XRRigidbody\").drag=0.1->Friction");
chinese.Add("[Physics][set][Color((241/255),(143/255),(98/255),1)]this.GetComponent(\"XRRigidbody\").useGravity=true->Gravity switch");
chinese.Add("[Physics][set][Color((241/255),(143/255),(98/255),1)]this.GetComponent(\"XRRigidbody\").isKinematic=true->Collision switch");
chinese.Add("[Physics][set][Color((241/255),(143/255),(98/255),1)]this.GetComponent(\"XRRigidbody\").AddImpulseForce(Vector3( 0,0,1),UnityEngine.Space.Self)->under(,force)");
// Event begin entries are bare names like the Physics begin entries. The set entry after them
// keeps the same 254/205/57 color even though its kind is set.
chinese.Add("[event][begin][Color((254/255),(205/255),(57/255),1)]Start->Start");
chinese.Add("[event][begin][Color((254/255),(205/255),(57/255),1)]Event->When received");
// The template's argument is element 0 of MelviBex.Manager.MessageEvents.Names; the indexing is
// plain text here and is evaluated only if a consumer runs the template.
chinese.Add("[event][set][Color((254/255),(205/255),(57/255),1)]MelviBex.Manager.MessageEvents.Invoke(MelviBex.Manager.MessageEvents.Names [0])->Broadcast");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.SetName(\"\")->Name is set");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.Transform.SetScale(Vector3(0,0,0)) ->Set the ratio to ");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.Transform.SetScale(MelviBex.Axis3.X,0)->Set (, axis scale to)");
// These XRMesh entries use GetXRComponent yet carry no '*' and have no GetComponent twin, so the
// prefix is set entry by entry rather than by call style.
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRMesh\").StartExtendFace(Color( 1,1,1,1),1)->Color overlay is (, transparency is)");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRMesh\").StopExtendFace()->Color Overlay Cancel");

// TitleSet's four template arguments line up with the label's list: empty text, size 0.2, offset
// Vector3(0,1,0), and Color(1,1,1,1), which in Unity is opaque white.
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.TitleSet(\"\",0.2,Vector3(0, 1,0),Color(1,1,1,1))->Display (text, size, offset, color)");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.TitleClear()->Turn off text display");
// DrawDiameter and DrawDiameterincrease share the 0.5 argument but are labelled as setting versus
// increasing the pen thickness.
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.DrawStart()->pen");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.DrawEnd()->Pen up");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.DrawClear()->Clear handwriting");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.DrawDiameter(0.5)->Set the pen thickness to ");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.DrawDiameterincrease(0.5)->Increase the pen thickness");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.DrawColor(Color(1,1,1,1)) ->Set the pen color to ");
// GetXRComponent lists the light properties under two spellings, Light-prefixed here and short
// names four entries later, while the GetComponent block matches only the short spelling.
// XRLight_Point and XRLight_Spot are separate component names used by the range and spot-angle
// entries.
chinese.Add("*[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRLight\").LightColor=Color (1,1,1,1)->light color");
chinese.Add("*[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRLight\").LightIntensity=1.0 ->Light intensity");
chinese.Add("*[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRLight_Point\").LightRange=1.0 ->Light Range");
chinese.Add("*[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRLight_Spot\").LightSpotAngle=1.0 ->Light Angle");
chinese.Add("*[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRLight\").Color=Color (1,1,1,1)->light color");
chinese.Add("*[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRLight\").Intensity=1.0 ->Light intensity");
chinese.Add("*[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRLight_Point\").Range=1.0 ->Light Range");
chinese.Add("*[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRLight_Spot\").SpotAngle=1.0 ->Light Angle");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetComponent(\"XRLight\").Color=Color( 1,1,1,1)->light color");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetComponent(\"XRLight\").Intensity=1.0->Light intensity");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetComponent(\"XRLight_Point\").Range=1.0->Light Range");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetComponent(\"XRLight_Spot\").SpotAngle=1.0->Light Angle");
// Unlike the other sky entries, this one calls Load on MelviBex.XRSky itself with a string
// argument rather than on a component of this.
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]MelviBex.XRSky.Load(\"\")->Environment switch for");
chinese.Add("*[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRSky\").Load() ->Load as current environment");
// Each sky property (Color, Exposure and Rotation) appears as a get entry holding the bare
// property and as a set entry holding an assignment; the kind tag is what separates the two.
chinese.Add("*[Appearance][get][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRSky\").Color-> s color");
chinese.Add("*[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRSky\").Color=Color (1,1,1,1)->the color");
chinese.Add("*[Appearance][get][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRSky\").Exposure-> 'S exposure");
chinese.Add("*[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRSky\").Exposure=1.0 -> Set the exposure to ");
chinese.Add("*[Appearance][get][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRSky\").Rotation-> Angle");
chinese.Add("*[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetXRComponent(\"XRSky\").Rotation=0 -> The angle is set to ");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetComponent(\"XRSky\").Load()->Load as the current environment");
chinese.Add("[Appearance][get][Color((240/255),(87/255),(84/255),1)]this.GetComponent(\"XRSky\").Color-> colour");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetComponent(\"XRSky\").Color=Color( 1,1,1,1)->the color");
chinese.Add("[Appearance][get][Color((240/255),(87/255),(84/255),1)]this.GetComponent(\"XRSky\").Exposure-> Exposure");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetComponent(\"XRSky\").Exposure=1.0-> Set the exposure to ");
chinese.Add("[Appearance][get][Color((240/255),(87/255),(84/255),1)]this.GetComponent(\"XRSky\").Rotation-> angle");
chinese.Add("[Appearance][set][Color((240/255),(87/255),(84/255),1)]this.GetComponent(\"XRSky\").Rotation=0->The angle is set to ");
// Control entries use the 98/205/255 color. Loop and condition templates such as whileNumber and
// if are tagged branch, while waits and this.Stop are tagged set.
chinese.Add("[Control][branch][Color((98/255),(205/255),(255/255),1)]whileNumber(10)->Repeat execution(). times");
chinese.Add("*[Control][branch][Color((98/255),(205/255),(255/255),1)]whileTime(10)->Repeat execution().sec");
chinese.Add("[Control][set][Color((98/255),(205/255),(255/255),1)]waitTime(10)->wait().sec");
chinese.Add("[Control][branch][Color((98/255),(205/255),(255/255),1)]if(false)->if().then");
chinese.Add("[Control][branch][Color((98/255),(205/255),(255/255),1)]not(false)->if not().then");
chinese.Add("[Control][set][Color((98/255),(205/255),(255/255),1)]waitTo(false)->Wait before ().");
chinese.Add("[Control][branch][Color((98/255),(205/255),(255/255),1)]loop(false)->loop");
chinese.Add("*[Control][branch][Color((98/255),(205/255),(255/255),1)]while(false)->loop");
chinese.Add("[Control][branch][Color((98/255),(205/255),(255/255),1)]whileTrue()->Repeat execution");
chinese.Add("[Control][branch][Color((98/255),(205/255),(255/255),1)]whileTo(false)->Repeat until");
chinese.Add("[Control][set][Color((98/255),(205/255),(255/255),1)]this.Stop()->Stop all scripts");
// Copy is a begin entry inside Control and, unlike Physics begin, keeps its category's color.
chinese.Add("[Control][begin][Color((98/255),(205/255),(255/255),1)]Copy->When starting as a clone");
chinese.Add("[Control][set][Color((98/255),(205/255),(255/255),1)]this.CopySelf()->Clone yourself");
// A '#' prefix appears here and on a few Detect and Operation entries; like '*', it is one
// character ahead of the first '['. CopySelf thus appears both without an argument and with an
// argument of 1.
chinese.Add("#[Control][set][Color((98/255),(205/255),(255/255),1)]this.CopySelf(1)->Clone(). Self ");
chinese.Add("[Control][set][Color((98/255),(205/255),(255/255),1)]this.DestroyCopySelf()->Delete this clone");
chinese.Add("[Control][get][Color((98/255),(205/255),(255/255),1)]this.GetCopysCount()->Total number of existing clones");
chinese.Add("[Control][set][Color((98/255),(205/255),(255/255),1)]this.CopyClear()->Clear all clones");
chinese.Add("*[Audio][set][Color((83/255),(228/255),(197/255),1)]this.GetXRComponent(\"XRAudio\").Play() ->Play sound");
chinese.Add("*[Audio][set][Color((83/255),(228/255),(197/255),1)]this.GetXRComponent(\"XRAudio\").Stop() ->Stop sound");
chinese.Add("*[Audio][set][Color((83/255),(228/255),(197/255),1)]this.GetXRComponent(\"XRAudio\").Volume=1.0 ->Set volume");
chinese.Add("*[Audio][set][Color((83/255),(228/255),(197/255),1)]this.GetXRComponent(\"XRAudio\").IsLoop=True ->Set loop playback");
chinese.Add("*[Audio][set][Color((83/255),(228/255),(197/255),1)]this.GetXRComponent(\"XRAudio\").MaxDistance=5.0 ->Set the maximum range of sound");
chinese.Add("*[Audio][set][Color((83/255),(228/255),(197/255),1)]this.GetXRComponent(\"XRAudio\").MinDistance=0.0 ->Set the minimum range of sound");
chinese.Add("[Audio][set][Color((83/255),(228/255),(197/255),1)]this.GetComponent(\"XRAudio\").Play()->Play sound");
chinese.Add("[Audio][set][Color((83/255),(228/255),(197/255),1)]this.GetComponent(\"XRAudio\").Stop()->Stop the sound");
// Pause is offered only in this GetComponent audio block; the GetXRComponent audio entries above
// have no counterpart for it.
chinese.Add("[Audio][set][Color((83/255),(228/255),(197/255),1)]this.GetComponent(\"XRAudio\").Pause()->Pause the sound");
chinese.Add("[Audio][set][Color((83/255),(228/255),(197/255),1)]this.GetComponent(\"XRAudio\").Volume=1.0->Set volume");
chinese.Add("[Audio][set][Color((83/255),(228/255),(197/255),1)]this.GetComponent(\"XRAudio\").IsLoop=True->Set loop playback");
chinese.Add("[Audio][set][Color((83/255),(228/255),(197/255),1)]this.GetComponent(\"XRAudio\").MaxDistance=5.0->Set the maximum range of the sound");
chinese.Add("[Audio][set][Color((83/255),(228/255),(197/255),1)]this.GetComponent(\"XRAudio\").MinDistance=0.0->Set the minimum range of sound");
// Detect entries share the 65/177/139 color and are mostly get entries, with set on ResetTimer,
// SetActive and SetInactive.
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Tools.NowTime()->now time");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Tools.Timer->Timer");
chinese.Add("[Detect][set][Color((65/255),(177/255),(139/255),1)]MelviBex.Tools.ResetTimer()->Timer reset");
// This entry ends right after '->', so its label is empty, as are those of the Data and python
// entries at the bottom.
chinese.Add("#[Detect][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Tools.GetGUID(this.gameObject)->");
chinese.Add("#[Detect][get][Color((65/255),(177/255),(139/255),1)]this.gameObject->the object");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.Transform.Position->Position");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.Transform.GetPosition(MelviBex.Axis3.X)-> coordinate of");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.GetComponent(\"XRPlayer\").Camera.transform .position->View position");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.Transform.Euler->the angle");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.Transform.GetEuler(MelviBex.Axis3.X)-> Angle");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.Transform.LocalScale->Proportion");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.Transform.GetScale(MelviBex.Axis3.X)-> proportion");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]MelviBex.Tools.GetTime(MelviBex.Tools.timeType[0] )->Get Time");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.GetComponent(\"Light\").intensity-> Light intensity");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.name->'s name");
chinese.Add("*[Detect][get][Color((65/255),(177/255),(139/255),1)]this.GetXRComponent(\"XRCollider\").IsFocal->When being watched");
chinese.Add("*[Detect][get][Color((65/255),(177/255),(139/255),1)]this.GetXRComponent(\"XRCollider\").IsLeftControllerFocal->When being pointed by the left hand");
chinese.Add("*[Detect][get][Color((65/255),(177/255),(139/255),1)]this.GetXRComponent(\"XRCollider\").IsRightControllerFocal->When being pointed by the right hand");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.GetComponent(\"XRCollider\").IsFocal-> When being watched");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.IsActive->Is there");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.IsPhysics->Is there a physical collision");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.HitNull()->No object was touched");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.Animation.isPlaying->whether to play the animation");
chinese.Add("*[Detect][get][Color((65/255),(177/255),(139/255),1)]this.GetXRComponent(\"XRAudio\").IsPlaying->Whether the audio is playing");
chinese.Add("[Detect][get][Color((65/255),(177/255),(139/255),1)]this.GetComponent(\"XRAudio\").IsPlaying-> Whether the audio is playing");
chinese.Add("[Detect][set][Color((65/255),(177/255),(139/255),1)]this.SetActive()->Set Active");
chinese.Add("[Detect][set][Color((65/255),(177/255),(139/255),1)]this.SetInactive()->Set to not exist");

// Operation templates use literal placeholder operands such as false and 0. Nothing here evaluates
// them, so expressions like 0/0 below are text only.
chinese.Add("#[Operation][get][Color((240/255),(90/255),(244/255),1)]false==false->==");
chinese.Add("#[Operation][get][Color((240/255),(90/255),(244/255),1)]false!=false->!=");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]false||false->or");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]false&&false->and");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.ReverseBool(false)->when(). does not hold ");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]0==0->equal to");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]0!=0->not equal to");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]0>0->greater than");
// Both the template and the label contain '>', yet splitting this string at its first '->' still
// gives 0>=0 and >=, because that pair begins right after the template.
chinese.Add("*[Operation][get][Color((240/255),(90/255),(244/255),1)]0>=0->>=");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]0<0->less than");
chinese.Add("*[Operation][get][Color((240/255),(90/255),(244/255),1)]0<=0-><=");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]0+0->+");
// Traced: in 0-0->- the first '-' is followed by '0', so the first '->' starts at the second '-',
// giving template 0-0 and label -.
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]0-0->-");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]0*0->×");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]0/0->÷");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]0%1->Take the remainder");
// Each template picks its operator from element 0 of a MelviBex.Tools array and places it between
// two operands; the '(,)' label is the same for all three.
chinese.Add("*[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.LogicLogic(false,MelviBex.Tools.boolLogics[ 0],false)->(,)");
chinese.Add("*[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.FloatLogic(0,MelviBex.Tools.floatLogics[ 0],0)->(,)");
chinese.Add("*[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.FloatOperations(0,MelviBex.Tools.floatOperations[ 0],0)->(,)");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.FloatCalculate(MelviBex.Tools.floatCalculate[0], 0)->(,)");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.GetConstant(MelviBex.Tools.constants[0]) ->Constant");
// From here, templates call UnityEngine.Mathf and UnityEngine.Vector3 methods directly, alongside
// MelviBex.Tools, naming the called method with its full namespace.
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]UnityEngine.Mathf.Pow(2,2)->Seeking(,). Power");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.RandomRange(1,10)->in(, Randomly choose a number between to).");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.FloatToString(0)->.Transfer text");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.GetVector3SingleAxis(Vector3(0,0,0), MelviBex.Axis3.X)->take the value of (,).");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.Vector3Operations(Vector3(0,0,0), MelviBex.Tools.vector3Operations[0],Vector3(0,0,0))->(,,)");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]UnityEngine.Vector3.Normalize(Vector3(0,0,0)) ->Normalization");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]UnityEngine.Vector3.Magnitude(Vector3(0,0,0)) ->Length");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.Vector3Mul(Vector3(0,0,0), 1)->Seeking (, multiplying by)");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]UnityEngine.Vector3.Distance(Vector3(0,0,0), Vector3(0,0,0))->Find the distance between (, and).");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]UnityEngine.Vector3.Dot(Vector3(0,0,0), Vector3(0,0,0))->dot multiplication(,and)");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.LinkString(\"\",\"\" )->Connect(,and)");
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.GetStringLength(\"\")->Get.length");
// GetStringIndex is the only string entry here whose quoted argument is non-empty text, paired
// with index 0.
chinese.Add("[Operation][get][Color((240/255),(90/255),(244/255),1)]MelviBex.Tools.GetStringIndex(\"text\",0)->Get(,th). words");

// The Data entry uses kind var and a bare assignment, var_a=0, with an empty label.
chinese.Add("[Data][var][Color((96/255),(132/255),(245/255),1)]var_a=0->");

// The last entry has its own python kind and color, and indexes MelviBex.Manager.Pythons by the
// key "Test" before calling Invoke.
chinese.Add("[python][python][Color((170/255),(90/255),(245/255),1)]MelviBex.Manager.Pythons[\"Test\"].Invoke()->");


        }
        /// <summary>
        /// The parameter i is never read, so every call returns the same entries whatever value is
        /// passed, including negative values or values other than 0.
        /// </summary>
        public static string[] GetConfig(int i = 0)
        {
            // ToArray copies the list into a new array on each call, so a caller that overwrites
            // slots in its array leaves the list and later results unchanged. The strings
            // themselves are immutable, and each call allocates a fresh array.
            return chinese.ToArray();
        }
        /// <summary>
        /// Returns a new one-element array on each call; its single name is the only language
        /// offered, and GetConfig answers any index with the same list.
        /// </summary>
        public static string[] GetLanguages()
        {
            return new string[] { "中文"};
        }
    }
}

/*
 * Declares an Input class whose parameterless constructor does no work.
 */
namespace MelviBex.Cardboard {
    public class Input {
        public Input() {
        }
    }
}

/*
 * Declares an internal sealed class that has no members at all.
 */
namespace A {

    internal sealed class c68c4eeae6814205a960f2d152c810e0c {
    }
}

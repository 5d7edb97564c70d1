// Physical keyboard capture for the sale keypad (POSSaleKeyboard registers while it is shown).
window.saleKbdCapture = (function () {
    var handlers = {};
    var nextId = 1;
    var keys = ["Enter", "F5", "F6", "F8", "Backspace", ",", ".", "+", "-", "(", ")", "*", "/", "%"];

    function isTyping(target) {
        if (!target) return false;
        var tag = (target.tagName || "").toLowerCase();
        return tag === "input" || tag === "textarea" || tag === "select" || target.isContentEditable;
    }

    document.addEventListener("keydown", function (e) {
        var ids = Object.keys(handlers);
        if (ids.length === 0 || e.ctrlKey || e.altKey || e.metaKey) return;
        // A key typed into a text box belongs to that box; the keypad box confirms Enter itself.
        if (isTyping(e.target)) return;
        var key = e.key;
        if (keys.indexOf(key) < 0 && !(key.length === 1 && key >= "0" && key <= "9")) return;
        e.preventDefault();
        // The last registered keypad is the active one.
        handlers[ids[ids.length - 1]].invokeMethodAsync("OnHwKeyboardKey", key);
    });

    return {
        register: function (dotNetRef) {
            var id = nextId++;
            handlers[id] = dotNetRef;
            return id;
        },
        unregister: function (id) {
            delete handlers[id];
        }
    };
})();

// Client functions of the search and record pages: the editors' events (EditorValueChanged,
// LoadDropdownValues), the lookup popup of FK fields, and the record form's Edit, Save and Discard.
// An editor calls its handler with itself (s) and the event or button (e).

function Ajax(url, body) {
    return fetch(url, { method: body ? "POST" : "GET", body: body, credentials: "same-origin", headers: { "X-Requested-With": "XMLHttpRequest" } });
}

// Puts HTML in place and runs its scripts (innerHTML alone does not).
function SetHtml(element, html) {
    element.innerHTML = html;
    Array.prototype.forEach.call(element.querySelectorAll("script"), function (old) {
        var script = document.createElement("script");
        script.text = old.text;
        old.parentNode.replaceChild(script, old);
    });
}

// Marks the field of the record form whose editor changed, so that Save sends it.
function EditorValueChanged(s, e) {
    var changed = s.form && s.form.elements[s.name.replace(/\.PropertyValue$/, ".IsChanged")];
    if (changed && changed !== s) {
        changed.value = "true";
    }
}

// Fills a drop-down with the entries of its selection list, asked from the form's GetList.
function LoadDropdownValues(s, e) {
    var form = s.form, prefix = s.name.substring(0, s.name.lastIndexOf("."));
    var body = new FormData(form);
    body.append("propertyName", form.elements[prefix + "." + form.getAttribute("data-namefield")].value);
    Ajax(form.getAttribute("data-getlist"), body).then(function (r) {
        return r.json().then(function (data) { return { ok: r.ok, data: data }; });
    }).then(function (answer) {
        if (!answer.ok) {
            alert(answer.data.error);
            return;
        }
        var list = s.list || s, value = s.value, entries = answer.data;
        if (s.options && s.options.length && s.options[0].value == "" && entries.indexOf("") < 0) {
            entries.unshift("");
        }
        if (entries.indexOf(value) < 0) {
            entries.unshift(value);
        }
        list.innerHTML = "";
        entries.forEach(function (text) {
            var option = document.createElement("option");
            option.value = option.text = text;
            list.appendChild(option);
        });
        s.value = value;
    });
}

// The FK field whose lookup popup is open: its text editor and the hidden field of its id.
var lookupTarget = null;

// Buttons of an FK field: 0 opens the lookup popup, 1 clears the field, 2 opens the linked record.
function LookupButtonClick(s, e, popupUrl, recordUrl) {
    var value = document.getElementById(s.id.replace(/_Text$/, ""));
    if (e.buttonIndex == 1) {
        s.value = value.value = "";
        EditorValueChanged(value);
    } else if (e.buttonIndex == 2) {
        location.href = recordUrl;
    } else {
        lookupTarget = { text: s, value: value };
        Ajax(popupUrl).then(function (r) { return r.text(); }).then(function (html) {
            var popup = document.getElementById("lookupPopup");
            if (!popup) {
                popup = document.createElement("div");
                popup.id = "lookupPopup";
                document.body.appendChild(popup);
            }
            SetHtml(popup, html);
        });
    }
}

function CloseLookup() {
    var popup = document.getElementById("lookupPopup");
    if (popup) {
        popup.innerHTML = "";
    }
}

// RowClick of the popup grid: the row's key and caption fill the field.
function SelectLookupRow(s, e) {
    var row = s.element.querySelectorAll("tr[data-key]")[e.visibleIndex];
    lookupTarget.value.value = row.getAttribute("data-key");
    lookupTarget.text.value = row.textContent.trim();
    EditorValueChanged(lookupTarget.value);
    CloseLookup();
}

// Quick search in the popup: the grid again, from its first page, with the search text.
function LookupSearch(input) {
    var popup = input.closest(".popup");
    Ajax(popup.getAttribute("data-grid") + "&searchString=" + encodeURIComponent(input.value)).then(function (r) { return r.text(); }).then(function (html) {
        SetHtml(popup.querySelector(".popup-grid"), html);
    });
}

// A document field's button: the document's bytes under its name (both given Base64-encoded).
function ActionDocumentField(descriptor, caption) {
    location.href = "/Form/DownloadDocumentItem?docIdentifier=" + encodeURIComponent(descriptor) + "&fileName=" + encodeURIComponent(caption);
}

// The record form: Edit, Save and Discard post the form and put the answer in place of it.
function FormPost(form, url, extra) {
    var body = new FormData(form);
    for (var key in extra || {}) {
        body.append(key, extra[key]);
    }
    return Ajax(url, body).then(function (r) {
        return r.text().then(function (text) { return { ok: r.ok, text: text, json: (r.headers.get("Content-Type") || "").indexOf("json") >= 0 }; });
    });
}

function FormReplace(form, answer) {
    if (!answer.ok) {
        document.open();
        document.write(answer.text);
        document.close();
        return;
    }
    SetHtml(form.parentNode, answer.text);
}

function FormEdit(form) {
    FormPost(form, form.getAttribute("data-edit")).then(function (answer) { FormReplace(form, answer); });
}

// Save answers with the layout, or with an error code: 500 the e-mail address is blacklisted (save
// anyway on confirmation), 501 the recipient is on the deletion plan, 550 saving failed.
function FormSave(form, url, sourceText) {
    FormPost(form, url || form.getAttribute("data-save"), { sourceText: sourceText || "" }).then(function (answer) {
        if (!answer.json) {
            FormReplace(form, answer);
            return;
        }
        var result = JSON.parse(answer.text);
        if (result.errorMsg == "500") {
            if (confirm(form.getAttribute("data-blacklisted"))) {
                FormSave(form, form.getAttribute("data-saveignoreblacklist"), result.sourceText);
            }
        } else if (result.errorMsg == "501") {
            alert(form.getAttribute("data-deletionplan"));
        } else {
            alert(result.sourceText);
        }
    });
}

// Discarding a new record deletes it (empty answer): back to where it was created.
function FormDiscard(form) {
    FormPost(form, form.getAttribute("data-discard")).then(function (answer) {
        if (answer.ok && answer.text.trim() == "") {
            history.back();
        } else {
            FormReplace(form, answer);
        }
    });
}

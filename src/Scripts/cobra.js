// Client functions of the search and record pages: the editors' events (EditorValueChanged,
// LoadDropdownValues), the lookup popup of FK fields, the record form's Edit, Save and Discard, its
// personal-data checks and its images.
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

// Marks the field of the record form whose editor changed, so that Save sends it; a changed e-mail
// of a blacklist field is checked against the blacklist.
function EditorValueChanged(s, e) {
    var changed = s.form && s.form.elements[s.name.replace(/\.PropertyValue$/, ".IsChanged")];
    if (changed && changed !== s) {
        changed.value = "true";
    }
    var membership = s.form && s.form.elements[s.name.replace(/\.PropertyValue$/, ".FieldMemberShipExt")];
    if (membership && membership.value.indexOf("BlackListField") >= 0 && s.value) {
        FormPost(s.form, s.form.getAttribute("data-ismailblacklisted"), { eMail: s.value }).then(function (answer) {
            var result = JSON.parse(answer.text);
            if (result.blacklisted) {
                alert(s.form.getAttribute("data-mailblacklisted") + (result.notes ? "\n" + result.notes : ""));
            }
        });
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

// Before saving: a change of personal data whose editing is blocked stops the save; a personal-data
// field that needs its source asks for it, and Save gets it as sourceText.
function FormSaveChecked(form) {
    FormPost(form, form.getAttribute("data-editblocked")).then(function (answer) {
        if (JSON.parse(answer.text)) {
            alert(form.getAttribute("data-editblockedtext"));
            return null;
        }
        return FormPost(form, form.getAttribute("data-askforsource"));
    }).then(function (answer) {
        if (!answer) {
            return;
        }
        var sourceText = "";
        if (JSON.parse(answer.text).isSource) {
            sourceText = prompt(form.getAttribute("data-sourcetext"));
            if (!sourceText) {
                return;
            }
        }
        FormSave(form, null, sourceText);
    });
}

// A personal-data flag changed: all flags of the record go to SavePbdSettings.
function SavePbdSettings(s, e) {
    var box = s.closest(".pbdsettings"), body = new FormData();
    Array.prototype.forEach.call(box.querySelectorAll("input[type=checkbox]"), function (flag) {
        body.append(flag.name, flag.checked);
    });
    body.append("tableName", s.form.elements["Record.TableName"].value);
    body.append("id", s.form.elements["Record.RecordId"].value);
    Ajax(box.getAttribute("data-url"), body).then(function (r) {
        if (!r.ok) {
            r.json().then(function (data) { alert(data.error); });
        }
    });
}

// Writing to an e-mail address passes personal data on: the reason is asked and the transfer logged.
function LogDataTransfer(link, eMail) {
    var form = link.closest("form"), reason = prompt(form.getAttribute("data-transferreason"));
    if (reason === null) {
        return false;
    }
    FormPost(form, form.getAttribute("data-logdatatransfer"), { eMail: eMail, reason: reason });
    return true;
}

// An image field: the chosen file becomes the record's image, or the image is deleted; then the
// panel shows the image again through ImageTemplatePartial, with new ticks so the browser asks anew.
function UploadImage(input) {
    var box = input.parentNode, body = new FormData();
    body.append("files1", input.files[0]);
    ImageAction(box, "/Form/UploadImage", body);
}

function DeleteImage(button) {
    ImageAction(button.parentNode, "/Form/DeleteImage", new FormData());
}

function ImageAction(box, url, body) {
    body.append("tableName", box.getAttribute("data-tablename"));
    body.append("recordId", box.getAttribute("data-recordid"));
    Ajax(url, body).then(function () {
        var panel = document.getElementById(box.getAttribute("data-panel")), ticks = "ticks=" + Date.now();
        var image = panel.querySelector("img"), link = panel.querySelector("a");
        return Ajax("/Form/ImageTemplatePartial?smallImageUrl=" + encodeURIComponent(image.getAttribute("src").replace(/ticks=\d+/, ticks))
            + "&largeImageUrl=" + encodeURIComponent(link ? link.getAttribute("href").replace(/ticks=\d+/, ticks) : "")
            + "&callbackPanelName=" + encodeURIComponent(panel.id));
    }).then(function (r) { return r.text(); }).then(function (html) {
        document.getElementById(box.getAttribute("data-panel")).innerHTML = html;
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
